/*
 * Shows the point-of-sale product grid and adds the chosen products to the open ticket. For a
 * category, `productos` fetches the product list into `dtbProductos`. It then splits the list into
 * pages whose size comes from the panel and button sizes. Each page is drawn by reusing the
 * buttons already in `flpListaProductos` and tagging each one with "id|image". Images load on
 * background threads: a local pass, which also tries the web unless offline images are configured,
 * then a second web-only thread for buttons still without an image, with every UI write routed
 * through `enHiloUI`. A product click either adds the product directly or first opens a
 * combinations dialog, and `addProduct` prices the line, moves stock and appends or merges it into
 * the ticket's `BindingList`.
 */
namespace ValvaVan.View.Tpv {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Linq;
    using System.Net.Http;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using ValvaVan.AppResources.Validations;
    using ValvaVan.Controller.Generics;
    using ValvaVan.Controller.Pedidos;
    using ValvaVan.Controller.Productos;
    using ValvaVan.Controller.TPV;
    using ValvaVan.Model.DAO;
    using ValvaVan.Model.Object;
    using ValvaVan.SharedServices.Core.Classes;
    using ValvaVan.View.Generics;
    using ValvaVan.AppResources.Operations;

    public partial class frmCydeNix : FormBase {
        #region Eventos de Controles        
        /// <summary>
        /// Toggles whether stock quantities appear on product buttons and persists the choice. The
        /// button text always names the action the next click will perform, so when stock is being
        /// hidden it offers to show it.
        /// </summary>
        private void btnOcultarStock_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.blMostrarStockEnProducto)
            {
                Properties.Settings.Default.blMostrarStockEnProducto = false;
                btnOcultarStock.Text = PerformTranslate("TPV_MOSTRAR_STOCK_BOTON", TranslationType.Servicios);
            }
            else
            {
                Properties.Settings.Default.blMostrarStockEnProducto = true;
                btnOcultarStock.Text = PerformTranslate("TPV_OCULTAR_STOCK_BOTON", TranslationType.Servicios);
            }
            // Saving before recalculating keeps the stored setting in step with what is drawn. The
            // capacities are then recomputed and both grids redrawn for the last selected
            // category, so the change shows immediately.
            Properties.Settings.Default.Save();
            CalcularCantidadProductosMostrables();
            CalcularCantidadCategoriasMostrables();
            this.categorias(strIdCategoryAnterior);
            this.productos(strIdCategoryAnterior);
        }

        /// <summary>
        /// Toggles whether products with zero or negative stock get buttons, following the same
        /// pattern as the stock toggle. It saves the setting, recomputes capacities and redraws
        /// categories and products for `strIdCategoryAnterior`.
        /// </summary>
        private void btnMostrarAgotados_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.blMostrarProductosSinStock)
            {
                Properties.Settings.Default.blMostrarProductosSinStock = false;
                btnMostrarAgotados.Text = PerformTranslate("TPV_MOSTRAR_AGOTADOS_BOTON", TranslationType.Servicios);
            }
            else
            {
                Properties.Settings.Default.blMostrarProductosSinStock = true;
                btnMostrarAgotados.Text = PerformTranslate("TPV_OCULTAR_AGOTADOS_BOTON", TranslationType.Servicios);
            }
            Properties.Settings.Default.Save();
            CalcularCantidadProductosMostrables();
            CalcularCantidadCategoriasMostrables();
            this.categorias(strIdCategoryAnterior);
            this.productos(strIdCategoryAnterior);
        }

        /// <summary>
        /// Sets how many product buttons fit on one page as full columns times full rows, using
        /// integer division. For example, a 614x450 panel with 100x80 buttons gives (614-14)/100 =
        /// 6 columns and (450-50)/80 = 5 rows, so 30 products per page.
        /// </summary>
        private void CalcularCantidadProductosMostrables()
        {
            //Calcular la cantidad de productos que se pueden mostrar por página
            int altoDisponibleProductos = pnlProductos.Height - 50; //el Paginado
            int anchoDisponibleProductos = pnlProductos.Width - 14;
            intCantidadProductosMostrables = Math.Abs(anchoDisponibleProductos / this.complexButton1.ButtonWidth) * Math.Abs(altoDisponibleProductos / this.complexButton1.ButtonHeight);
        }
        #endregion

        #region Categorias
        /// <summary>
        /// "0" stands for no explicit category and is replaced by the root category; products are
        /// loaded only when `CValidations.isVoid` reports the resulting id as not void.
        /// </summary>
        private void cargarProductosCategory(string strCategoria = "0")
        {
            if (strCategoria == "0")
                strCategoria = obCategorias.getRoot();
            if (!CValidations.isVoid(strCategoria))
                productos(strCategoria);
        }
        #endregion

        #region Productos
        /// <summary>
        /// Reloads the product list for a category, then resets paging to page 1 and draws that
        /// page. The order matters, because the paging math and the drawing both read
        /// `dtbProductos`.
        /// </summary>
        private void productos(string strCategoria = "0")
        {
            if (strCategoria == "0")
                strCategoria = obCategorias.getRoot();
            this.dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strCategoria);
            calcularPaginacionProductos();
            actualizarPaginadorProductos();
            mostrarPaginaProductos();
        }

        /// <summary>
        /// Draws the current page by filling the pre-built `ComplexButton` controls in
        /// `flpListaProductos` in order. The `cont` counter advances only for products actually
        /// shown, so buttons stay contiguous even when items are skipped. Settings are read once
        /// into locals before the loop.
        /// </summary>
        private void mostrarPaginaProductos()
        {
            clearProductos();
            if (dtbProductos != null)
            {

                bool blMostrarProductosSinStock = Properties.Settings.Default.blMostrarProductosSinStock;
                bool blMostrarTextoTPV = Properties.Settings.Default.blMostrarTextoTPV;
                bool blMostrarStockEnProducto = Properties.Settings.Default.blMostrarStockEnProducto;
                bool blMostrarImagenTPV = Properties.Settings.Default.blMostrarImagenTPV;
                bool blTramosStock = Properties.Settings.Default.blTramosStock;
                int intTramo1 = Properties.Settings.Default.intTramo1;
                int intTramo2 = Properties.Settings.Default.intTramo2;

                Color clrColorPrimerTramo = Properties.Settings.Default.clrColorPrimerTramo;
                Color clrColorSegundoTramo = Properties.Settings.Default.clrColorSegundoTramo;
                Color clrColorTercerTramo = Properties.Settings.Default.clrColorTercerTramo;
                Color clrColorFondoProductosAgotados = Properties.Settings.Default.clrColorFondoProductosAgotados;
                int indiceFinal = 0;
                flpListaProductos.Visible = false;
                pnlProductos.Visible = false;

                // The page slice is [(page-1)*size, page*size), clipped to the list length. For
                // example, page 3 with 30 per page and 75 products covers indexes 60 to 74.
                int indiceInicial = (paginaProductosActual - 1) * intCantidadProductosMostrables;
                indiceFinal = indiceInicial + intCantidadProductosMostrables;
                if (indiceFinal > dtbProductos.Count)
                    indiceFinal = dtbProductos.Count;
                int cont = 0;
                indiceInicial = (paginaProductosActual - 1) * intCantidadProductosMostrables;
                for (; indiceInicial < indiceFinal; indiceInicial++)
                {
                    // Products with no stock are skipped unless `blMostrarProductosSinStock` is
                    // set. They still use up a slot in the page slice, so such a page can show
                    // fewer buttons than its capacity.
                    decimal product_quantity_in_stock = Tools.ConvertToDecimal(dtbProductos[indiceInicial].product_quantity_in_stock, false);
                    if (product_quantity_in_stock > 0 || blMostrarProductosSinStock)
                    {
                        Velvavan.ComplexButton btn_TPV = (Velvavan.ComplexButton)flpListaProductos.Controls[cont];
                        btn_TPV.LabelText = dtbProductos[indiceInicial].product_name;
                        btn_TPV.LabelVisible = blMostrarTextoTPV;
                        btn_TPV.StockVisible = blMostrarStockEnProducto;
                        // When stock is hidden, a single space is written rather than the
                        // quantity.
                        btn_TPV.StockQuantity = blMostrarStockEnProducto ? product_quantity_in_stock.ToString() : " ";
                        if (!blMostrarImagenTPV)
                        {
                            btn_TPV.ButtonImage = null;
                            btn_TPV.ImageVisible = false;
                        }
                        // The tag is built as "id_product|id_image", with an empty image id
                        // becoming 0. `productosImages` later splits off the image part and resets
                        // the tag to the bare product id.
                        btn_TPV.Tag = dtbProductos[indiceInicial].id_product.ToString();
                        btn_TPV.TabStop = false;
                        int id_image;
                        if (!string.IsNullOrEmpty(dtbProductos[indiceInicial].id_image))
                            id_image = Convert.ToInt32(dtbProductos[indiceInicial].id_image);
                        else
                            id_image = 0;
                        if (id_image >= 0)
                        {
                            btn_TPV.Tag += "|" + id_image.ToString();
                        }
                        // Colour rules: zero or negative stock takes the sold-out colour. With
                        // stock bands enabled, stock up to `intTramo1` takes the first colour and
                        // stock up to `intTramo2` takes the second. Anything else, or any stock
                        // when bands are off, uses the fixed blue.
                        if (product_quantity_in_stock <= 0)
                        {
                            btn_TPV.StockColor = clrColorFondoProductosAgotados;
                        }
                        else if (blTramosStock)
                        {
                            if (product_quantity_in_stock <= intTramo1)
                                btn_TPV.StockColor = clrColorPrimerTramo;
                            else if (product_quantity_in_stock <= intTramo2)
                                btn_TPV.StockColor = clrColorSegundoTramo;
                            else if (product_quantity_in_stock <= intTramo2)
                                btn_TPV.StockColor = clrColorTercerTramo;
                            else
                                btn_TPV.StockColor = ColorTranslator.FromHtml("#607eec");
                        }
                        else
                            btn_TPV.StockColor = ColorTranslator.FromHtml("#607eec");

                        btn_TPV.Visible = true;
                        cont++;
                    }
                }
                // Before a new image pass starts, any running image threads are aborted and their
                // fields cleared. `enHiloUI` compares the calling thread against these fields, so
                // updates from the old loaders are ignored from then on.
                if (Properties.Settings.Default.blMostrarImagenTPV)
                {
                    if (trhImagesWeb != null)
                    {
                        try
                        {
                            trhImagesWeb.Abort();
                            trhImagesWeb = null;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (trhImagesLocal != null)
                    {
                        try
                        {
                            trhImagesLocal.Abort();
                            trhImagesLocal = null;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // A fresh background loader is started for the buttons just filled. As a
                    // background thread it does not keep the process alive.
                    trhImagesLocal = new Thread(productosImages);
                    trhImagesLocal.IsBackground = true;
                    trhImagesLocal.Start();
                }
                // Both panels were hidden during the rewrite above and are shown and refreshed
                // only once every button on the page is set.
                pnlProductos.Visible = true;
                flpListaProductos.Visible = true;
                flpListaProductos.Refresh();
                pnlProductos.Refresh();

            }
        }

        /// <summary>
        /// Always returns to page 1 and sets the page count to count/size + 1. For example, 75
        /// products at 30 per page gives 75/30 = 2, then 3 pages.
        /// </summary>
        private void calcularPaginacionProductos()
        {
            if (dtbProductos != null)
            {
                paginaProductosActual = 1;
                paginasProductosMaximas = dtbProductos.Count / intCantidadProductosMostrables;
                paginasProductosMaximas++;
                if (dtbProductos.Count == intCantidadProductosMostrables)
                    paginaProductosActual = 1;
                this.lblPaginadoProductos.Text = paginaProductosActual.ToString() + " / " + paginasProductosMaximas.ToString();
            }
        }

        /// <summary>
        /// Rewrites the "current / max" paging label from the page fields, so callers run it after
        /// changing `paginaProductosActual`.
        /// </summary>
        private void actualizarPaginadorProductos()
        {
            this.lblPaginadoProductos.Text = paginaProductosActual.ToString() + " / " + paginasProductosMaximas.ToString();
        }

        /// <summary>
        /// Runs on `trhImagesLocal`. It snapshots the product buttons on the UI thread, then for
        /// each tagged button loads the image from local storage. When no local image exists and
        /// offline images are off, it tries the web. Buttons that still have no image are
        /// collected, with their original "id|image" tags, for a second web pass on `trhImagesWeb`.
        /// </summary>
        private void productosImages()
        {
            lstControls = new List<Control>();
            lstStringTags = new List<string>();
            bool blModoMayorista = false;
            // `offline_images` equal to 1 turns off the web lookup in this first pass.
            if (obTPV_Specific_ConfigDTO.offline_images == 1)
                blModoMayorista = true;
            List<Control> lstPanel = new List<Control>();
            // The control list is read through `enHiloUI`, because WinForms controls must be read
            // on the UI thread. If this thread has already been replaced, the list stays empty and
            // the loop does nothing.
            enHiloUI(() => lstPanel.AddRange(flpListaProductos.Controls.Cast<Control>()));
            foreach (Control fila in lstPanel)
            {
                string RealTag = "";
                Velvavan.ComplexButton lstBotons = (Velvavan.ComplexButton)fila;
                if (lstBotons.Tag != null)
                {
                    RealTag = lstBotons.Tag.ToString();
                    if (RealTag != "")
                    {
                        string[] dbltags = lstBotons.Tag.ToString().Split('|');
                        // The tag is reset to the bare product id on the UI thread. The line after
                        // it reads `Tag` directly on this background thread for the image lookup.
                        enHiloUI(() => lstBotons.Tag = dbltags[0]);

                        if (dbltags.Length > 1)
                        {
                            Image myImage = CImage.GetImageProductosTPVLocal(dbltags[1], lstBotons.Tag.ToString());
                            if (myImage == null && !blModoMayorista)
                            {
                                myImage = CImage.GetImageProductosTPVWeb(dbltags[1], lstBotons.Tag.ToString(), lstBotons.LabelText);
                            }
                            if (myImage != null)
                            {
                                // Image-only buttons, where text is hidden, get an 80x100 image;
                                // buttons that also show text get a smaller 70x65 one.
                                if (Properties.Settings.Default.blMostrarImagenTPV && !Properties.Settings.Default.blMostrarTextoTPV)
                                    enHiloUI(() => lstBotons.ButtonImage = CImage.FixedSize(myImage, 80, 100));
                                else
                                    enHiloUI(() => lstBotons.ButtonImage = CImage.FixedSize(myImage, 70, 65));
                            }
                            else
                            {
                                // The unsplit "id|image" tag is kept, because `productosImagesWeb`
                                // splits it again itself.
                                lstControls.Add(lstBotons);
                                lstStringTags.Add(RealTag);
                            }
                        }
                    }
                }
            }
            // The second web pass replaces any earlier web thread. The lists are captured into
            // locals so that the new thread keeps its own references even after these fields are
            // reassigned by a later pass.
            if (lstControls.Count > 0)
            {
                if (trhImagesWeb != null)
                {
                    try
                    {
                        trhImagesWeb.Abort();
                        trhImagesWeb = null;
                    }
                    catch (Exception)
                    {
                    }
                }
                List<Control> lstControlsHilo = lstControls;
                List<string> lstStringTagsHilo = lstStringTags;
                trhImagesWeb = new Thread(() => this.productosImagesWeb(lstControlsHilo, lstStringTagsHilo));
                trhImagesWeb.IsBackground = true;
                trhImagesWeb.Start();
            }
        }

        /// <summary>
        /// Web-only pass over the buttons left without an image. `lstBotons` and `RealTags` are
        /// parallel lists, matched by index, so `RealTags[i]` is the tag that belonged to
        /// `lstBotons[i]`.
        /// </summary>
        private void productosImagesWeb(List<Control> lstBotons, List<string> RealTags)
        {
            for (int i = 0; i < lstBotons.Count; i++)
            {
                Velvavan.ComplexButton lstBoton = (Velvavan.ComplexButton)lstBotons[i];
                string RealTag = RealTags[i];
                if (!string.IsNullOrEmpty(RealTag) && RealTag != "")
                {
                    string[] dbltags = RealTag.Split('|');
                    enHiloUI(() => lstBoton.Tag = dbltags[0]);
                    if (dbltags.Length > 1)
                    {
                        // This reads `Tag` after the reset to the bare id has been posted, and
                        // passes the image id, product id and label text to the web image lookup.
                        Image myImage = CImage.GetImageProductosTPVWeb(dbltags[1], lstBoton.Tag.ToString(), lstBoton.LabelText);
                        if (myImage != null)
                        {
                            if (Properties.Settings.Default.blMostrarImagenTPV && !Properties.Settings.Default.blMostrarTextoTPV)
                                enHiloUI(() => lstBoton.ButtonImage = CImage.FixedSize(myImage, 80, 100));
                            else
                                enHiloUI(() => lstBoton.ButtonImage = CImage.FixedSize(myImage, 70, 65));
                        }
                    }
                }
            }
        }

        /// Ejecuta la acción en el hilo de la interfaz si el hilo que la pide sigue siendo el cargador activo
        private void enHiloUI(MethodInvoker accion)
        {
            // The caller thread is captured here because inside the invoked delegate
            // `Thread.CurrentThread` is the UI thread. The check only works against the identity
            // of the requesting loader.
            Thread trhOrigen = Thread.CurrentThread;
            try
            {
                // `Invoke` blocks the loader until the UI thread has run the delegate. An action
                // from a thread that is no longer `trhImagesLocal` or `trhImagesWeb` is silently
                // skipped.
                this.Invoke((MethodInvoker)delegate
                {
                    if (trhOrigen == this.trhImagesLocal || trhOrigen == this.trhImagesWeb)
                    {
                        accion();
                    }
                });
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// Every product button shares this handler. Any exception thrown while adding the product
        /// is swallowed here, although `anadirProductoATicket` also catches and logs internally.
        /// </summary>
        private void btnProducto_Click(object sender, EventArgs e)
        {
            Velvavan.ComplexButton btnProductoPulsado = (Velvavan.ComplexButton)sender;
            try
            {
                anadirProductoATicket(btnProductoPulsado);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds one line to the ticket or merges into an existing one. The search box can carry
        /// "quantity*price", read when `blCantidad` or `blPrecio` is on. The line is priced by
        /// `calcularPrecio`, optionally overridden by a typed price, and stock is moved. The row is
        /// then added to, or folded into, the grid's `BindingList`.
        /// </summary>
        public void addProduct(string product_id, string product_attribute_id, string product_name)
        {
            string[] valoresBuscador = null;
            if (blCantidad || blPrecio)
            {
                try
                {
                    // "3*2,50" splits into quantity "3" and price "2,50". Without '*', the text
                    // saved in `textoAnteriorBuscador` is split instead, so a value typed before
                    // can still apply.
                    if (txtBuscador.Text.Contains('*'))
                    {
                        valoresBuscador = txtBuscador.Text.Split('*');
                        if (blCantidad)
                            intCantidadSiguienteLinea = Tools.ConvertToDecimal(valoresBuscador[0], true);
                    }
                    else if (!string.IsNullOrEmpty(this.textoAnteriorBuscador))
                    {
                        valoresBuscador = textoAnteriorBuscador.Split('*');
                        if (blCantidad)
                            intCantidadSiguienteLinea = Tools.ConvertToDecimal(valoresBuscador[0], true);
                    }
                }
                catch (Exception)
                {
                }
            }

            // The quantity sent for pricing is the new quantity, plus the existing line's quantity
            // when grouping finds a match. For example, adding 2 to a line of 3 prices a quantity
            // of 5.
            decimal nuevaCantidadLinea = intCantidadSiguienteLinea;
            string product_name_temp = "";

            ps_order_detailDTONew Ob_ps_order_detailDTO = null;
            ps_order_detailDTONew lineaAnterior = null;
            try
            {
                if (Properties.Settings.Default.blChkAgruparProductos)
                {
                    if ((dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Count > 0)
                    {
                        // `SingleOrDefault` throws if two lines share the same product and
                        // attribute. That exception lands in the outer catch, so a message box is
                        // shown and nothing is added.
                        lineaAnterior = (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Where(r => r.product_id == product_id && r.product_attribute_id == product_attribute_id).SingleOrDefault();
                    }
                    if (lineaAnterior != null)
                    {
                        nuevaCantidadLinea += lineaAnterior.product_quantity;
                        product_name_temp = lineaAnterior.product_name;
                    }
                }
                if(product_name_temp == "")
                    product_name_temp = product_name;
                // The previous quantity goes into the shared field `dblCantidadAnterior` for
                // `calcularPrecio`. The field is reset to 0 at the end of the method whether or
                // not this call succeeded.
                if (lineaAnterior != null)
                    dblCantidadAnterior = lineaAnterior.product_quantity;


                Ob_ps_order_detailDTO = obOrderDetailDAO.calcularPrecio(obPedido, vendedorSeleccionado, obTPV, dblCantidadAnterior, product_id, product_name_temp, nuevaCantidadLinea, product_attribute_id);

                //Si es un producto con precio específico, salta este precio
                if (blPrecio)
                {
                    try
                    {
                        // Without a '*' part, the whole entry is treated as the price: both '.'
                        // and ',' are normalised to the culture's currency decimal separator and
                        // stored in slot 1. A price already in slot 1 after a split is used as
                        // typed.
                        if(valoresBuscador == null || valoresBuscador.Length <=1 )
                        {
                            string temp = valoresBuscador == null ? txtBuscador.Text : valoresBuscador[0];
                            valoresBuscador = new string[2];
                            valoresBuscador[1] = temp.Replace(".", NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator).Replace(",", NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                        }

                        // `swcImp` decides whether the typed price includes tax. Included: excl =
                        // incl / (1 + (tax+req)/100), so 12.10 at 21% and 0% req gives 10.00 with
                        // a tax amount of 2.10. Per-line rounding is applied afterwards.
                        if (swcImp.Value)
                        {
                            Ob_ps_order_detailDTO.unit_price_tax_incl = Tools.ConvertToDecimal(valoresBuscador[1], false);
                            Ob_ps_order_detailDTO.unit_price_tax_excl = Ob_ps_order_detailDTO.unit_price_tax_incl / (1 + (Ob_ps_order_detailDTO.tax_rate + Ob_ps_order_detailDTO.req_rate) / 100);
                            Ob_ps_order_detailDTO.unit_price_tax_incl = Ob_ps_order_detailDTO.unit_price_tax_incl;
                            Ob_ps_order_detailDTO.unit_price_tax_excl = Ob_ps_order_detailDTO.unit_price_tax_excl;
                            Ob_ps_order_detailDTO.unit_tax_amount = Ob_ps_order_detailDTO.unit_price_tax_excl * (Ob_ps_order_detailDTO.tax_rate / 100);

                            Ob_ps_order_detailDTO.unit_req_amount = Ob_ps_order_detailDTO.unit_price_tax_excl * (Ob_ps_order_detailDTO.req_rate / 100);

                            Tools.redondea_por_linea(Ob_ps_order_detailDTO, false);
                        }
                        else
                        {
                            // The typed price excludes tax: incl = excl × (1 + (tax+req)/100), so
                            // 10.00 at 21% tax and 5.2% req gives 12.62. Unit tax and req amounts
                            // come from the excluded price.
                            Ob_ps_order_detailDTO.unit_price_tax_excl = Tools.ConvertToDecimal(valoresBuscador[1], false);
                            Ob_ps_order_detailDTO.unit_price_tax_incl = (Ob_ps_order_detailDTO.unit_price_tax_excl) * (1 + (Ob_ps_order_detailDTO.tax_rate + Ob_ps_order_detailDTO.req_rate) / 100);
                            Ob_ps_order_detailDTO.unit_price_tax_incl = Ob_ps_order_detailDTO.unit_price_tax_incl;
                            Ob_ps_order_detailDTO.unit_price_tax_excl = Ob_ps_order_detailDTO.unit_price_tax_excl;
                            Ob_ps_order_detailDTO.unit_tax_amount = Ob_ps_order_detailDTO.unit_price_tax_excl * (Ob_ps_order_detailDTO.tax_rate / 100);

                            Ob_ps_order_detailDTO.unit_req_amount = Ob_ps_order_detailDTO.unit_price_tax_excl * (Ob_ps_order_detailDTO.req_rate / 100);

                            Tools.redondea_por_linea(Ob_ps_order_detailDTO, false);
                        }
                    }
                    catch (Exception)
                    {
                    }


                }
                // Lines whose priced name is "$$$" are never added or merged. Stock is moved only
                // for numeric product ids greater than zero.
                if (lineaAnterior == null && Ob_ps_order_detailDTO != null && Ob_ps_order_detailDTO.product_name != "$$$")
                {
                    if (Convert.ToInt32(Ob_ps_order_detailDTO.product_id) > 0)
                    {
                        // For return lines, a negative quantity uses the selling states and
                        // anything else uses the return states. Normal lines do the reverse: a
                        // positive quantity sells and zero or negative returns.
                        if (Ob_ps_order_detailDTO.blLineaDevolucion)
                        {
                            if (Ob_ps_order_detailDTO.product_quantity < 0)
                            {
                                Ob_ps_order_detailDTO.id_shop = obTPV.Id_shop;
                                Ob_ps_order_detailDTO.id_warehouse = obTPV.Id_warehouse;
                                obStock.actualiza_stock_producto(Ob_ps_order_detailDTO, estadosVender[0], estadosVender[1], Ob_ps_order_detailDTO.product_quantity);
                            }
                            else
                            {
                                Ob_ps_order_detailDTO.id_shop = obTPV.Id_shop;
                                Ob_ps_order_detailDTO.id_warehouse = obTPV.Id_warehouse;
                                obStock.actualiza_stock_producto(Ob_ps_order_detailDTO, estadosDevolver[0], estadosDevolver[1], Ob_ps_order_detailDTO.product_quantity);
                            }
                        }
                        else
                        {
                            if (Ob_ps_order_detailDTO.product_quantity > 0)
                            {
                                Ob_ps_order_detailDTO.id_shop = obTPV.Id_shop;
                                Ob_ps_order_detailDTO.id_warehouse = obTPV.Id_warehouse;
                                obStock.actualiza_stock_producto(Ob_ps_order_detailDTO, estadosVender[0], estadosVender[1], Ob_ps_order_detailDTO.product_quantity);
                            }
                            else
                            {
                                Ob_ps_order_detailDTO.id_shop = obTPV.Id_shop;
                                Ob_ps_order_detailDTO.id_warehouse = obTPV.Id_warehouse;
                                obStock.actualiza_stock_producto(Ob_ps_order_detailDTO, estadosDevolver[0], estadosDevolver[1], Ob_ps_order_detailDTO.product_quantity);
                            }
                        }
                    }
                    // Weight is the unit weight from `PesoProducto` times the line quantity, for
                    // example 0.5 × 4 = 2.0.
                    Ob_ps_order_detailDTO.product_weight = obPedido.obProducto.PesoProducto(Ob_ps_order_detailDTO.product_id, Ob_ps_order_detailDTO.product_attribute_id) * Ob_ps_order_detailDTO.product_quantity;
                    (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(Ob_ps_order_detailDTO);
                }
                else if (lineaAnterior != null && Ob_ps_order_detailDTO != null && Ob_ps_order_detailDTO.product_name != "$$$")
                {
                    if (Convert.ToInt32(Ob_ps_order_detailDTO.product_id) > 0)
                    {
                        // When merging, stock moves only by the newly added quantity, with its
                        // sign choosing sell or return states, not by the merged total.
                        if (intCantidadSiguienteLinea > 0)
                        {
                            Ob_ps_order_detailDTO.id_shop = obTPV.Id_shop;
                            Ob_ps_order_detailDTO.id_warehouse = obTPV.Id_warehouse;
                            obStock.actualiza_stock_producto(Ob_ps_order_detailDTO, estadosVender[0], estadosVender[1], intCantidadSiguienteLinea);
                        }
                        else
                        {
                            
                            Ob_ps_order_detailDTO.id_shop = obTPV.Id_shop;
                            Ob_ps_order_detailDTO.id_warehouse = obTPV.Id_warehouse;
                            obStock.actualiza_stock_producto(Ob_ps_order_detailDTO, estadosDevolver[0], estadosDevolver[1], intCantidadSiguienteLinea);
                        }
                    }
                    Ob_ps_order_detailDTO.product_weight = obPedido.obProducto.PesoProducto(Ob_ps_order_detailDTO.product_id, Ob_ps_order_detailDTO.product_attribute_id) * Ob_ps_order_detailDTO.product_quantity;
                    // The existing row object is updated in place with the freshly priced values,
                    // so no second row appears for the same product and attribute.
                    lineaAnterior.product_quantity += Ob_ps_order_detailDTO.product_quantity;
                    lineaAnterior.unit_price_tax_excl = Ob_ps_order_detailDTO.unit_price_tax_excl;
                    lineaAnterior.unit_price_tax_incl = Ob_ps_order_detailDTO.unit_price_tax_incl;
                    lineaAnterior.total_price_tax_excl = Ob_ps_order_detailDTO.total_price_tax_excl;
                    lineaAnterior.total_price_tax_incl = Ob_ps_order_detailDTO.total_price_tax_incl;
                    lineaAnterior.discount_quantity_applied = Ob_ps_order_detailDTO.discount_quantity_applied;
                    lineaAnterior.tax_rate = Ob_ps_order_detailDTO.tax_rate;
                    lineaAnterior.req_rate = Ob_ps_order_detailDTO.req_rate;
                    lineaAnterior.total_tax_amount = Ob_ps_order_detailDTO.total_tax_amount;
                    lineaAnterior.total_req_amount = Ob_ps_order_detailDTO.total_req_amount;
                    lineaAnterior.product_quantity_in_stock = Ob_ps_order_detailDTO.product_quantity_in_stock;
                }


                // Scrolls so that the last row is visible after the change.
                if (dgvTicket.RowCount > 0)
                    dgvTicket.FirstDisplayedScrollingRowIndex = dgvTicket.RowCount - 1;
                dgvTicket.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            dblCantidadAnterior = 0;
        }

        /// <summary>
        /// Reads the product id from the button tag before '|' and the name from the first label
        /// line. Products without combinations in this shop are added with attribute "0". Otherwise
        /// it works out a tax rate, opens the combinations dialog and adds the chosen combination
        /// only on OK. Failures are logged instead of shown.
        /// </summary>
        private void anadirProductoATicket(Velvavan.ComplexButton btnProductoPulsado)
        {
            try
            {
                string strId = btnProductoPulsado.Tag.ToString().Split('|')[0];
                string strNombre = btnProductoPulsado.LabelText.ToString().Split('\n')[0];
                if (!obProductos.TieneCombinaciones_by_shop(strId, obTPV.Id_shop))
                {
                    frmWaiting.mostrar();
                    this.addProduct(strId, "0", strNombre);
                    frmWaiting.ocultar();
                    calcularTotalVendedor_RecargaStock_buttons();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DataTable dtbCom = obProductos.combinacionesTPV(strId);
                    decimal valorIva = 0;
                    string address = vendedorSeleccionado.idAddressCustomer;
                    // The customer's address id from the selected seller is parsed as an integer
                    // and used to look up the tax rule for the single-rate mode.
                    ps_addressDTO Ob_ps_address_ticket_DTO = obAddressDAO.getById(Int32.Parse(address));

                    // Rate selection: in single-rate mode the configured percentage is looked up
                    // against the customer address. With physical-store prices and several rates,
                    // the product's own first tax row is used. Otherwise the rate stays 0 when
                    // passed to the dialog.
                    if (bPrecioTiendaFisica)
                    {

                        ps_tax_ruleDAO Ob_ps_tax_ruleDAO = new ps_tax_ruleDAO();

                        if (bSoloUnTipodeIva)
                        {
                            ps_tax_rules_groupDTO ps_tax_rules_groupDTO = Ob_ps_tax_ruleDAO.selecTaxByIdNew(Properties.Settings.Default.intPorcentajeImpuesto.ToString(), Ob_ps_address_ticket_DTO);
                            if (ps_tax_rules_groupDTO != null)
                            {
                                valorIva = Tools.ConvertToDecimal(ps_tax_rules_groupDTO.Rate, false);
                            }
                        }
                        else
                        {
                            DataTable dtbImpuesto = Ob_ps_tax_ruleDAO.selectTaxProduct(strId);


                            if (dtbImpuesto != null && dtbImpuesto.Rows.Count > 0)
                                valorIva = Tools.ConvertToDecimal(dtbImpuesto.Rows[0]["rate"].ToString(), false);
                        }

                    }
                    else
                    {
                        if (bSoloUnTipodeIva)
                        {
                            ps_tax_ruleDAO Ob_ps_tax_ruleDAO = new ps_tax_ruleDAO();
                            ps_tax_rules_groupDTO ps_tax_rules_groupDTO = Ob_ps_tax_ruleDAO.selecTaxByIdNew(Properties.Settings.Default.intPorcentajeImpuesto.ToString(), Ob_ps_address_ticket_DTO);
                            if (ps_tax_rules_groupDTO != null)
                            {
                                valorIva = Tools.ConvertToDecimal(ps_tax_rules_groupDTO.Rate, false);
                            }
                        }



                    }
                    // The dialog gets the combinations table, the price mode, the product id, the
                    // chosen rate, the seller and the terminal. On OK, `strCombinacion` and
                    // `strNombre` from the dialog drive `addProduct`.
                    frmModalCombinacionesNew TicketDialog = new frmModalCombinacionesNew(dtbCom, bPrecioTiendaFisica, Tools.ConvertToInt32(strId), valorIva, vendedorSeleccionado, obTPV);
                    if (Tools.abrirModal(TicketDialog) == DialogResult.OK)
                    {
                        frmWaiting.mostrar();
                        addProduct(strId, TicketDialog.strCombinacion, TicketDialog.strNombre);
                        frmWaiting.ocultar();
                        // Totals and stock buttons are recalculated only after a line was actually
                        // attempted, which happens in both the direct path and the dialog path.
                        calcularTotalVendedor_RecargaStock_buttons();
                    }
                }
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al añadir un producto al ticket :" + ex.Message, true);
            }
        }

        /// <summary>
        /// Steps back one page but never below 1, then redraws. The page is redrawn even when the
        /// page number did not change.
        /// </summary>
        private void btnSubirProductos_Click(object sender, EventArgs e)
        {
            if (paginaProductosActual - 1 > 0)
            {
                paginaProductosActual--;
            }
            mostrarPaginaProductos();
            actualizarPaginadorProductos();
            focusBuscador();
        }

        /// <summary>
        /// Steps forward one page but never past `paginasProductosMaximas`, then redraws and
        /// returns focus to the search box.
        /// </summary>
        private void btnBajarProductos_Click(object sender, EventArgs e)
        {
            if (paginaProductosActual + 1 <= paginasProductosMaximas)
            {
                paginaProductosActual++;
            }
            mostrarPaginaProductos();
            actualizarPaginadorProductos();
            focusBuscador();
        }
        #endregion

        #region Funciones

        /// <summary>
        /// Recomputes specific prices, then writes the ticket lines to the temporary ticket store
        /// for the current terminal and seller. It rounds the tax, req and tax-included totals to 2
        /// decimals and shows the total with or without tax according to `swcImp`. Any exception is
        /// swallowed.
        /// </summary>
        private void calcularTotalVendedor(bool nuevoCupon = false,bool reimprimir = false)
        {
            try
            {
                recalcularPreciosEspecíficos(nuevoCupon, reimprimir);


                Ob_tpv_temp_ticketDAO.escribirLineas((dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList(), obTPV, vendedorSeleccionado.id_seller, bl_reimprimir);

                total_order_tax_amount = Tools.ps_round(total_order_tax_amount, 2);
                total_order_req_amount = Tools.ps_round(total_order_req_amount, 2);

                total_paid_tax_excl =  (total_paid_tax_excl); 
                total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2);
                total_products_tax_excl = ( total_products_tax_excl); 
                total_products_tax_incl = Tools.ps_round(total_products_tax_incl, 2);
                // The total label follows the same tax-included or tax-excluded switch used when
                // typing prices.
                lblTotalTicketCantidad.Text = (swcImp.Value ? Tools.displayPrice(total_paid_tax_incl, true) : Tools.displayPrice(total_paid_tax_excl, true));



                // Warns once, stopping at the first match, when a voucher line marked
                // `reduction_exclude_special` has a zero tax-included total.
                foreach (var item in dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
                {
                    if(item.reduction_exclude_special == 1 && item.total_price_tax_incl ==0)
                    {
                        MessageBox.Show("Uno de los vales aplicados no tiene validez para ninguno de sus productos actuales");
                        break;
                    }
                }
                // On success the search box and next-line quantity are reset, so the next entry
                // starts clean.
                txtBuscador.Text = "";
                resetearCantidadSiguienteLinea();
                focusBuscador();
            }
            catch
            {
            }
        }



        /// <summary>
        /// Inserts a read-only coloured row built from a `LineaTicket`, rounding prices and totals
        /// to `intCantidadDecimalesPrestashop` decimals. `intPos` is a position counted from 1,
        /// where 0 means no position was given.
        /// </summary>
        private void nuevaLineaDescuento(LineaTicket obLineaTicket, System.Drawing.Color clrColorFondo, int intPos = 0)
        {
            int lastRow = 999999;
            // With the inverted ticket order, newest rows go on top. A given `intPos` is inserted
            // at `intPos`-1, and no position inserts at row 0.
            if (Properties.Settings.Default.blInvertirOrdenTicket)
            {
                if (intPos > 0)
                {
                    lastRow = intPos - 1;
                    dgvTicket.Rows.Insert(lastRow, obLineaTicket.StrUnidades, obLineaTicket.StrProducto,
                        Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                        Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                        obLineaTicket.DblDescuento, Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop), Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop), obLineaTicket.StrIdProducto, obLineaTicket.StrIdCombinacion, obLineaTicket.DblIva);
                    dgvTicket.Rows[lastRow].DefaultCellStyle.BackColor = clrColorFondo;
                }
                else
                {
                    lastRow = 0;
                    dgvTicket.Rows.Insert(lastRow, obLineaTicket.StrUnidades, obLineaTicket.StrProducto,
                         Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                        Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                        obLineaTicket.DblDescuento, Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop), Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop), obLineaTicket.StrIdProducto, obLineaTicket.StrIdCombinacion, obLineaTicket.DblIva);
                    dgvTicket.Rows[lastRow].DefaultCellStyle.BackColor = clrColorFondo;

                }
            }
            else
            {
                // In normal order, a given `intPos` is inserted at index `intPos`, and no position
                // appends at the end.
                if (intPos > 0)
                {
                    lastRow = intPos;
                    dgvTicket.Rows.Insert(lastRow, obLineaTicket.StrUnidades, obLineaTicket.StrProducto,
                        Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                        Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                        obLineaTicket.DblDescuento, Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop), Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop), obLineaTicket.StrIdProducto, obLineaTicket.StrIdCombinacion, obLineaTicket.DblIva);
                    dgvTicket.Rows[lastRow].DefaultCellStyle.BackColor = clrColorFondo;

                }
                else
                {
                    dgvTicket.Rows.Add(obLineaTicket.StrUnidades, obLineaTicket.StrProducto,
                         Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                        Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                        obLineaTicket.DblDescuento, Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop), Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop), obLineaTicket.StrIdProducto, obLineaTicket.StrIdCombinacion, obLineaTicket.DblIva);
                    lastRow = dgvTicket.Rows.Count - 1;
                    dgvTicket.Rows[lastRow].DefaultCellStyle.BackColor = clrColorFondo;

                }
            }
            // `lastRow` is set in every branch above, so the starting value 999999 is never used
            // here.
            dgvTicket.Rows[lastRow].ReadOnly = true;
        }


        /// <summary>
        /// Takes the next ticket number from the terminal record and stores it in settings. It then
        /// writes number+1 back to the terminal, so the next call gets a new number. For example,
        /// 41 taken leaves 42 stored.
        /// </summary>
        private void numeroTicket()
        {
            intIdTicket = obTerminales.getNextTicket(obTPV.Id_tpv);
            Properties.Settings.Default.intTicketSiguiente = intIdTicket;
            Properties.Settings.Default.Save();
            obTerminales.obTpvDTO.Next_ticket = (intIdTicket + 1).ToString();
            obTerminales.obTpvDTO.Id_tpv = obTPV.Id_tpv;
            obTerminales.ActualizarTicket();
        }
        /// <summary>
        /// Uses the ticket number saved by `numeroTicket` without asking the terminal again, then
        /// calls `ticket()`.
        /// </summary>
        private void avanzarTicket()
        {
            intIdTicket = Properties.Settings.Default.intTicketSiguiente;
            Properties.Settings.Default.Save();
            ticket();
        }
        #endregion
    }

}
