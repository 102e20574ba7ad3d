/*
 * Runs the product button grid and the ticket lines of a touch point-of-sale form. It loads a
 * category's products and fills one page of ready-made ComplexButton controls in
 * flpListaProductos, then loads their images on background threads, trying the local copy first
 * and the web second. A tapped button is resolved, through a modal when the product has
 * combinations, and passed to addProduct. addProduct prices the line through the order-detail DAO,
 * merges it into a matching row or appends it to the BindingList bound to dgvTicket, and moves
 * stock. Paging fields are shared by the calculation, display and up/down handlers, and image
 * threads write to buttons only through enHiloUI. Cancelling a ticket reverses stock, coupons and
 * on-account entries line by line before emptying the grid.
 */
using Devart.Data.MySql;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Schedule.Model;
using Velvavan;
using ValvaVan;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;
using ValvaVan.View.Generics;
using ValvaVan.View.Tpv;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
	public partial class frmCydeNixTableta : FormBase
	{
		#region Métodos
		///Muestra los productos de una categoria
		private void productos(string strCategoria = "0"){
				// "0" is the default and means no category was given, so the root category is used
				// instead.
				if (strCategoria == "0")
				{
					strCategoria = this.obCategorias.getRoot();
				}
				
				// The result is kept in dtbProductos, which the paging and display methods read.
				// Paging is computed before the page is shown because calcularPaginacionProductos
				// resets the current page to 1.
				this.dtbProductos = this.obProductos.cargarProductosCategoriaTPV_Buttons(strCategoria);		
				
				this.calcularPaginacionProductos();
				this.actualizarPaginadorProductos();
				
				this.mostrarPaginaProductos();
		}
		
		///Muestra por pantalla los productos de la página actual
		private void mostrarPaginaProductos()
		{
			// Buttons are only ever made visible further down, so the previous page is cleared
			// before the new one is filled.
			clearProductos();
			
			if (this.dtbProductos!=null)
			{
				// Settings are read once per page instead of once per button.
				bool blMostrarProductosSinStock   = Properties.Settings.Default.blMostrarProductosSinStock;
				bool blMostrarTextoTPV			  = Properties.Settings.Default.blMostrarTextoTPV;
				bool blMostrarStockEnProducto	  = Properties.Settings.Default.blMostrarStockEnProducto;
				bool blMostrarImagenTPV 		  = Properties.Settings.Default.blMostrarImagenTPV;
				bool blTramosStock				  = Properties.Settings.Default.blTramosStock;
				int intTramo1					  = Properties.Settings.Default.intTramo1;
				int intTramo2					  = Properties.Settings.Default.intTramo2;
				Color clrColorPrimerTramo		  = Properties.Settings.Default.clrColorPrimerTramo;
				Color clrColorSegundoTramo		  = Properties.Settings.Default.clrColorSegundoTramo;
				Color clrColorTercerTramo		  = Properties.Settings.Default.clrColorTercerTramo;
				Color clrColorFondoProductosAgotados = Properties.Settings.Default.clrColorFondoProductosAgotados;
				
				// Both containers stay hidden while the buttons are rewritten, and they are shown
				// and refreshed at the end of the method.
				flpListaProductos.Visible  = false;
				pnlProductos.Visible = false;
				
				// Bounds of the page in dtbProductos. For example, with 20 per page on page 3, i =
				// 40 and ii = 60, and ii is clipped to Count, say 47, on a short last page.
				int i  = (this.paginaProductosActual - 1) * this.intCantidadProductosMostrables;
				int ii = i + this.intCantidadProductosMostrables;
				if (ii > this.dtbProductos.Count)
				{
					ii = this.dtbProductos.Count;
				}

				int flpIndex = 0;
				// Recomputes the same start index as above.
				i = (this.paginaProductosActual - 1) * this.intCantidadProductosMostrables;
				
				for (; i < ii; i++)
				{
					// Stock is parsed to decimal. A product with no stock is skipped unless
					// blMostrarProductosSinStock is set.
					decimal stock_quantity = Tools.ConvertToDecimal(dtbProductos[i].product_quantity_in_stock,false);				
				
					if (stock_quantity > 0 || blMostrarProductosSinStock)
					{
						// flpIndex only advances for products that are shown, so buttons are
						// packed with no gaps and a page can show fewer buttons than
						// intCantidadProductosMostrables. The panel must already hold at least
						// that many ComplexButton controls, or the index or the cast throws.
						ComplexButton btnProducto                   = (ComplexButton) flpListaProductos.Controls[flpIndex];
						btnProducto.LabelText                       = this.dtbProductos[i].product_name;    //Nombre producto
						btnProducto.LabelVisible                    = blMostrarTextoTPV;                    //Mostrar Nombre
						btnProducto.StockVisible                    = blMostrarStockEnProducto;             //Mostrar Stock
                        // A single space stands in for the stock text when stock is hidden.
                        btnProducto.StockQuantity                   = blMostrarStockEnProducto ? stock_quantity.ToString() : " ";   //Stock

						if (!blMostrarImagenTPV)
						{
							btnProducto.ButtonImage = null;
							btnProducto.ImageVisible = false;
						}

                        // The Tag first gets the product id and then "|imageId". productosImages
                        // splits it later and rewrites it to the id alone.
                        btnProducto.Tag = this.dtbProductos[i].id_product.ToString(); //ID producto	
						btnProducto.TabStop = false;
						
						int id_product;
						// A missing image id becomes 0. Because 0 passes the >= 0 check, "|0" is
						// still appended, so product 15 with no image gets the tag "15|0".
						if (!string.IsNullOrEmpty(this.dtbProductos[i].id_image))
						{
							id_product = Convert.ToInt32(this.dtbProductos[i].id_image);
						}
						else 
						{
							id_product = 0;	
						}
						
						if (id_product>=0)
						{
							btnProducto.Tag += "|"+id_product.ToString(); //ID producto|ID Imagen
						}
						
						// Products at zero or below, which are shown only when the setting allows
						// it, get the sold-out color.
						if (stock_quantity <= 0)
						{
							btnProducto.StockColor = clrColorFondoProductosAgotados;
						}
						else
						{
							// Thresholds are compared in order. With intTramo1 = 5 and intTramo2 =
							// 20, a stock of 3 gets the first color, 12 gets the second, and 30
							// falls through to the fixed default color.
							if (blTramosStock)
							{
								//Tramos
								if (stock_quantity <= intTramo1)
								{
									btnProducto.StockColor = clrColorPrimerTramo;
								}
								else if (stock_quantity <= intTramo2)
								{
									btnProducto.StockColor = clrColorSegundoTramo;
								}
								else if (stock_quantity <= intTramo2)
								{
									btnProducto.StockColor = clrColorTercerTramo;
								}
								else
								{
									btnProducto.StockColor = System.Drawing.ColorTranslator.FromHtml("#607eec");
								}
							}
							else //Color de Defecto
							{
								btnProducto.StockColor = System.Drawing.ColorTranslator.FromHtml("#607eec");
							}
						}
						
						//Mostrar botón
						btnProducto.Visible = true;	
						// The next visible product takes the next button slot.
						flpIndex++;
					}
				}
				
				//Miramos las imagenes
				if (Properties.Settings.Default.blMostrarImagenTPV)
				{
                    // A running loader from an earlier page is aborted before a new one starts.
                    // Once the fields no longer point to an old thread, enHiloUI ignores anything
                    // that thread still tries to write to the buttons.
                    if (trhImagesWeb != null)
                    {
                        try
                        {
                            trhImagesWeb.Abort();
                            trhImagesWeb = null;
                        }
                        catch (Exception) { }
                    }
                    if (trhImagesLocal != null)
                    {
                        try
                        {
                            trhImagesLocal.Abort();
                            trhImagesLocal = null;
                        }
                        catch (Exception) { }
                    }
                    //INI magenes por cargar lentamente en tpv-innova
                    this.trhImagesLocal = new Thread(new ThreadStart(productosImages));
                    trhImagesLocal.IsBackground = true;     //Puesto como  backgroundthread para que no se quede la aplicación colgada al cerrar
                    trhImagesLocal.Start();
                    //fin magenes por cargar lentamente en tpv-innova
                }
				
				// The containers become visible again only after every button of the page has been
				// filled.
				pnlProductos.Visible = true;
				flpListaProductos.Visible = true;
				
				flpListaProductos.Refresh();
				pnlProductos.Refresh();
			}
		}
		
		///Calcula la paginación de los productos
		private void calcularPaginacionProductos(){
		// Page count is Count / per page + 1 in integer division. For example, 45 products at 20
		// per page gives 2 + 1 = 3 pages, and an empty list gives 1.
		if (this.dtbProductos!=null)
			{
				this.paginaProductosActual=1;
				this.paginasProductosMaximas =  this.dtbProductos.Count / this.intCantidadProductosMostrables;
				this.paginasProductosMaximas ++;
				if (this.dtbProductos.Count==this.intCantidadProductosMostrables)
				{
					this.paginaProductosActual = 1;
				}
				// Writes the same label text that actualizarPaginadorProductos writes.
				this.lblPaginadoProductos.Text = this.paginaProductosActual.ToString() + " / " + this.paginasProductosMaximas.ToString();
			}	
		}
		
		///Actualiza el paginador de los productos
		private void actualizarPaginadorProductos(){
			// Shows the page as "current / max", for example "2 / 3". The paging buttons call it
			// after they change the page.
			this.lblPaginadoProductos.Text = this.paginaProductosActual.ToString() + " / " + this.paginasProductosMaximas.ToString();
		}
		#endregion
		#region metodospararecoger_las_imagenesdeproductosofflineyenlahiloparaqueno_lentitudenla_web
		///Recoge las imagenes de los productos en local
		private void productosImages()
		{
		    // These fields are recreated on each run and collect the buttons still without an
		    // image, along with their original combined tags.
		    lstControls = new List<Control>();  //controller all buttons ok
		    lstStringTags = new List<string>(); //controller all buttons ok

            // When offline_images is 1, this thread never calls the web lookup.
            bool Offline_images = obTPV_Specific_ConfigDTO.offline_images == 1 ? true : false;

            List<Control> lstPanel = new List<Control>();
            // The button collection is copied on the UI thread. If this thread has already been
            // replaced as the loader, enHiloUI skips the copy, the list stays empty and the loop
            // does nothing.
            enHiloUI(() => lstPanel.AddRange(this.flpListaProductos.Controls.Cast<Control>()));
            foreach (Control ctrFor in lstPanel)
            {
                string strTagTodoTemp = "";
                ComplexButton btnProductoFor = (ComplexButton)ctrFor;
                if (btnProductoFor.Tag != null)
                {
                    strTagTodoTemp = btnProductoFor.Tag.ToString();
                    if (strTagTodoTemp != "")
                    {
                        string[] tags = btnProductoFor.Tag.ToString().Split('|');
                        // The Tag becomes the bare product id. Invoke is synchronous, so the next
                        // lines already read the id and not the combined value.
                        enHiloUI(() => btnProductoFor.Tag = tags[0]);//Esto es así para mantener la coherencia con lo que  espera el diálogo de la combinación para buscarla
                        if (tags.Length>1) //Si tienes las 2 cosas, tag y la direccion de la imagen
                        {
                            //Carga las imagenes de los productos de la Tableta.
                            Image webImage = CImage.GetImageProductosTPVLocal(tags[1], btnProductoFor.Tag.ToString());

                            if (webImage == null)
                            {
                                //Si no está en local y no es offline, la cogemos de la web
                                if (webImage == null && !Offline_images)
                                {
                                    // When no local copy is found and the terminal is not offline,
                                    // the web lookup is tried here first.
                                    webImage = CImage.GetImageProductosTPVWeb(tags[1], btnProductoFor.Tag.ToString(), btnProductoFor.LabelText);
                                }
                            }

                            if (webImage != null)
                            {
                                if (Properties.Settings.Default.blMostrarImagenTPV && !Properties.Settings.Default.blMostrarTextoTPV)
                                {
                                        // An image-only button uses 80x100, while a button that
                                        // also shows its name uses 70x65.
                                        enHiloUI(() => btnProductoFor.ButtonImage = CImage.FixedSize(webImage, 80,100));
                                }
                                else
                                {
                                        enHiloUI(() => btnProductoFor.ButtonImage = CImage.FixedSize(webImage, 70,65));
                              
                                }
                            }
                            else
                            {
                                // A button still without an image is queued with its original
                                // combined tag, and productosImagesWeb fetches each queued button
                                // through the web call.
                                lstControls.Add(ctrFor);
                                lstStringTags.Add(strTagTodoTemp);
                            }
                        }
                    }
                }
            }

            //INI magenes por cargar lentamente en tpv-innova
            if (lstControls.Count > 0)
            {
                if (trhImagesWeb != null)
                {
                    try
                    {
                        trhImagesWeb.Abort();
                        trhImagesWeb = null;
                    }
                    catch (Exception) { }
                }
                // Local copies are captured so the lambda keeps these lists even if a later run
                // replaces the fields.
                List<Control> lstBotonesWeb = lstControls;
                List<string> lstTagsWeb = lstStringTags;
                // This is started from inside trhImagesLocal after any earlier web loader has been
                // aborted, and it is recognized by enHiloUI once assigned to trhImagesWeb.
                this.trhImagesWeb = new Thread(new ThreadStart(() => productosImagesWeb(lstBotonesWeb, lstTagsWeb)));
                trhImagesWeb.IsBackground = true;     //Puesto como  backgroundthread para que no se quede la aplicación colgada al cerrar
                trhImagesWeb.Start();
            }
            //fin magenes por cargar lentamente en tpv-innova
        }

        /// <summary>
        /// Recoge la imagenes de los productos Con Servidor Web
        /// </summary>
        /// <param name="lstBotons"></param>
        /// <param name="RealTags"></param>
        private void productosImagesWeb(List<Control> lstBotons, List<string> RealTags)
        {
            // The loop reads the lstBotons parameter, which must stay the same length as
            // RealTags, because entries are matched by index.
            for (int i = 0; i < lstBotons.Count; i++)
            {
                // Each button is read together with the tag at the same index.
                ComplexButton btnProductoFor = (ComplexButton)lstBotons[i];
                string strTagTodoTemp = RealTags[i];
                if (!string.IsNullOrEmpty(strTagTodoTemp) && strTagTodoTemp != "")
                {
                    string[] tags = strTagTodoTemp.Split('|');

                    // Restores the product id from the saved combined tag. productosImages has
                    // already set it, so the value stays the same.
                    enHiloUI(() => btnProductoFor.Tag = tags[0]);//Esto es así para mantener la coherencia con lo que  espera el diálogo de la combinación para buscarla
                    if (tags.Length > 1) //Si tienes las 2 cosas, tag y la direccion de la imagen
                    {
                        //Carga las imagenes de los productos de la Tableta.
                        Image webImage = CImage.GetImageProductosTPVWeb(tags[1], btnProductoFor.Tag.ToString(), btnProductoFor.LabelText);

                        if (webImage != null)
                        {
                            if (Properties.Settings.Default.blMostrarImagenTPV && !Properties.Settings.Default.blMostrarTextoTPV)
                            {
                                    // Uses the same size rule as productosImages: 80x100 for
                                    // image-only buttons and 70x65 otherwise.
                                    enHiloUI(() => btnProductoFor.ButtonImage = CImage.FixedSize(webImage, 80,100));
                            }
                            else
                            {
                                enHiloUI(() => btnProductoFor.ButtonImage = CImage.FixedSize(webImage, 70,65));
                            }
                        }
                    }
                }
            }
        }
        /// Ejecuta la acción en el hilo de la interfaz si el hilo que la pide sigue siendo el cargador activo
        private void enHiloUI(MethodInvoker accion)
        {
            // The calling thread is captured before Invoke, because inside the delegate the
            // current thread is the UI thread.
            Thread trhOrigen = Thread.CurrentThread;
            try
            {
                // Invoke blocks the loader thread until the UI thread has run the delegate, which
                // is why later reads of Tag see the new value.
                this.Invoke((MethodInvoker)delegate
                {
                    // Only the threads currently stored as the local or web loader may write, so
                    // an earlier loader drops its work without any error.
                    if (trhOrigen == this.trhImagesLocal || trhOrigen == this.trhImagesWeb)
                    {
                        accion();
                    }
                });
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }
		#endregion
		#region probando
		///Lanza la adición del producto
		private void btnProducto_Click(object sender, EventArgs e){
			// Any exception is swallowed here, and anadirProductoATicket logs its own errors.
			ComplexButton btnProductoPulsado = (ComplexButton) sender;
			try
			{
				anadirProductoATicket(btnProductoPulsado);
			}catch{}
		}
		
		//Añade un producto al ticket		
		public void addProduct(string product_id, string product_attribute_id, string product_name)
		{
			// The search box can hold "quantity*price". For example, "3*2,50" sets the next line's
			// quantity to 3 when blCantidad is on, and the price part is used further down.
			string[] strCantidadPrecio = null;
			
			if ((blCantidad || blPrecio))
			{
				try
				{
					if (txtBuscador.Text.Contains('*'))
					{
						strCantidadPrecio = txtBuscador.Text.Split('*');
						if (blCantidad)
						{
							this.intCantidadSiguienteLinea = Tools.ConvertToDecimal(strCantidadPrecio[0], true);
						}
					}
					else if (!string.IsNullOrEmpty(this.textoAnteriorBuscador))
					{
						// With no '*' in the box, the previously stored search text is split
						// instead.
						strCantidadPrecio = textoAnteriorBuscador.Split('*');
						if (blCantidad)
						{
							this.intCantidadSiguienteLinea = Tools.ConvertToDecimal(strCantidadPrecio[0], true);
						}
					}
				}catch (Exception)
				{
				}
			}


			// The line quantity is intCantidadSiguienteLinea, which may just have been taken from
			// the search text.
			decimal dblCantidadProducto = this.intCantidadSiguienteLinea;
			string product_name2 = "";
			ps_order_detailDTONew order_detail=null;
			ps_order_detailDTONew obLineaAnterior=null;
			
			try
			{
				#region Añadir producto a ticket
				if (ValvaVan.Properties.Settings.Default.blChkAgruparProductos)
				{
				if ((this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Count > 0)
				{
					// With grouping on, this looks for a row with the same product and
					// combination. SingleOrDefault throws if two rows match, and the outer catch
					// shows that as a message.
					obLineaAnterior = (this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Where(r => r.product_id == product_id && r.product_attribute_id == product_attribute_id).SingleOrDefault();
				}
				if (obLineaAnterior != null)
				{
					// The combined quantity is priced. For example, with 2 already on the ticket
					// and 1 added, calcularPrecio gets 3, and dblCantidadAnterior is set to 2.
					dblCantidadProducto = (dblCantidadProducto + obLineaAnterior.product_quantity);
					product_name2 = obLineaAnterior.product_name;
				}
					}
				
				if (product_name2 == "")
				{
					product_name2 = product_name;
				}
				
				if (obLineaAnterior != null)
				{
					this.dblCantidadAnterior = obLineaAnterior.product_quantity;
				}
				
				// Pricing depends on the order, seller, terminal, previous quantity, product,
				// combination and quantity, and it returns the line to insert or merge.
				order_detail = this.obOrderDetailDAO.calcularPrecio(this.obPedido, this.vendedorSeleccionado, this.obTPV, this.dblCantidadAnterior, product_id, product_name2, dblCantidadProducto, product_attribute_id, false);
				
				if (blPrecio)
				{
					try
					{
						// When there is no '*', the whole entry is taken as the price, and both
						// '.' and ',' become the culture's currency decimal separator. For
						// example, "2.50" becomes "2,50" where ',' is that separator.
						if (strCantidadPrecio == null || strCantidadPrecio.Length <= 1)
						{
						    string strTemp2= strCantidadPrecio == null ? txtBuscador.Text : strCantidadPrecio[0];
							strCantidadPrecio = new String[2];
							strCantidadPrecio[1] = strTemp2.Replace(".",System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator).Replace(
							    ",",System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
						}
						
						// With swcImp on, the typed price includes tax. For example, 12.10 with a
						// 21% tax and 0% surcharge gives 12.10 / 1.21 = 10 excluding tax and 2.10
						// of tax.
						if (swcImp.Value)
						{
							order_detail.unit_price_tax_incl = Tools.ConvertToDecimal(strCantidadPrecio[1], false);
							order_detail.unit_price_tax_excl = order_detail.unit_price_tax_incl / (1 + (order_detail.tax_rate + order_detail.req_rate) / 100);
							
							order_detail.unit_price_tax_incl = order_detail.unit_price_tax_incl;
							order_detail.unit_price_tax_excl = order_detail.unit_price_tax_excl;
							order_detail.unit_tax_amount = order_detail.unit_price_tax_excl * (order_detail.tax_rate / 100);
							order_detail.unit_req_amount = order_detail.unit_price_tax_excl * (order_detail.req_rate / 100);
							
							Tools.redondea_por_linea(order_detail, false);
						}
						else
						{
							// With swcImp off, the typed price excludes tax. For example, 10 at
							// 21% gives 12.10 including tax.
							order_detail.unit_price_tax_excl = Tools.ConvertToDecimal(strCantidadPrecio[1], false);
							order_detail.unit_price_tax_incl = order_detail.unit_price_tax_excl * (1 + (order_detail.tax_rate + order_detail.req_rate) / 100);
							
							order_detail.unit_price_tax_incl = order_detail.unit_price_tax_incl;
							order_detail.unit_price_tax_excl = order_detail.unit_price_tax_excl;
							order_detail.unit_tax_amount = order_detail.unit_price_tax_excl * (order_detail.tax_rate / 100);
							order_detail.unit_req_amount = order_detail.unit_price_tax_excl * (order_detail.req_rate / 100);
							
							// Line rounding runs after the unit amounts are set, so the totals
							// follow the typed price.
							Tools.redondea_por_linea(order_detail, false);
						}
					}
					catch (Exception)
					{
						
					}
				}
				
				//Obtenemos la línea a insertar y la insertamos en el datagridview
				if (obLineaAnterior == null && order_detail != null && order_detail.product_name != "$$$")
				{
						// Stock moves only for positive product ids, but rows with other ids are
						// still added to the grid.
						if (Convert.ToInt32(order_detail.product_id) > 0)
						{
						// A return line with a negative quantity uses the selling states, and one
						// with a positive quantity uses the return states. A normal line does the
						// reverse, and the signed quantity is passed each time.
						if (order_detail.blLineaDevolucion)
						{
							if (order_detail.product_quantity < 0)
							{
									order_detail.id_shop=this.obTPV.Id_shop;
									order_detail.id_warehouse=this.obTPV.Id_warehouse;
									this.obStock.actualiza_stock_producto(order_detail, this.estadosVender[0], this.estadosVender[1], order_detail.product_quantity, false,true);
							}
							else
							{
									order_detail.id_shop=this.obTPV.Id_shop;
									order_detail.id_warehouse=this.obTPV.Id_warehouse;
									this.obStock.actualiza_stock_producto(order_detail, this.estadosDevolver[0], this.estadosDevolver[1], order_detail.product_quantity, false,true);
								}
						}
						else
						{
								if (order_detail.product_quantity > 0)
								{
								    order_detail.id_shop=this.obTPV.Id_shop;
									order_detail.id_warehouse=this.obTPV.Id_warehouse;
									this.obStock.actualiza_stock_producto(order_detail, this.estadosVender[0], this.estadosVender[1], order_detail.product_quantity, false,true);
                                }
								else
								{
									order_detail.id_shop=this.obTPV.Id_shop;
									order_detail.id_warehouse=this.obTPV.Id_warehouse;
									this.obStock.actualiza_stock_producto(order_detail, this.estadosDevolver[0], this.estadosDevolver[1], order_detail.product_quantity, false,true);
								}
							}
					}
						// Weight is the unit weight times the line quantity. For example, 0.5
						// times 4 gives 2.
						order_detail.product_weight = obPedido.obProducto.PesoProducto(order_detail.product_id, order_detail.product_attribute_id) * order_detail.product_quantity;
						(this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(order_detail);
						}
				else if (obLineaAnterior != null && order_detail != null && order_detail.product_name != "$$$")
				{
						if (Convert.ToInt32(order_detail.product_id) > 0)
						{
						// When merging, stock moves by the quantity just entered and not by the
						// combined total. A positive quantity uses the selling states, while zero
						// or a negative one uses the return states.
						if (this.intCantidadSiguienteLinea > 0)
						{
								order_detail.id_shop=this.obTPV.Id_shop;
								order_detail.id_warehouse=this.obTPV.Id_warehouse;
								this.obStock.actualiza_stock_producto(order_detail, this.estadosVender[0], this.estadosVender[1], this.intCantidadSiguienteLinea, false,true);
							}
						else
						{
							    order_detail.id_shop=this.obTPV.Id_shop;
								order_detail.id_warehouse=this.obTPV.Id_warehouse;
								this.obStock.actualiza_stock_producto(order_detail, this.estadosDevolver[0], this.estadosDevolver[1], this.intCantidadSiguienteLinea, false,true);
							}
						}
						
						order_detail.product_weight = obPedido.obProducto.PesoProducto(order_detail.product_id, order_detail.product_attribute_id) * order_detail.product_quantity;
					// The existing row object is updated in place instead of a new row being
					// added. Its quantity is increased, and its prices, totals, rates and stock
					// are replaced with the newly priced values.
					obLineaAnterior.product_quantity += order_detail.product_quantity;
					obLineaAnterior.unit_price_tax_excl = order_detail.unit_price_tax_excl;
					obLineaAnterior.unit_price_tax_incl = order_detail.unit_price_tax_incl;
					obLineaAnterior.total_price_tax_excl = order_detail.total_price_tax_excl;
					obLineaAnterior.total_price_tax_incl = order_detail.total_price_tax_incl;
					obLineaAnterior.discount_quantity_applied = order_detail.discount_quantity_applied;
					obLineaAnterior.tax_rate = order_detail.tax_rate;
					obLineaAnterior.req_rate = order_detail.req_rate;
					obLineaAnterior.total_tax_amount = order_detail.total_tax_amount;
					obLineaAnterior.total_req_amount = order_detail.total_req_amount;
					obLineaAnterior.product_quantity_in_stock = order_detail.product_quantity_in_stock;
				} 
					
				// Scrolls the grid so the last row is in view.
				this.dgvTicket.FirstDisplayedScrollingRowIndex = this.dgvTicket.RowCount-1;
					
				this.dgvTicket.Refresh();
				#endregion
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
			// Reset after every call, including calls that failed, so the next line starts with no
			// previous quantity.
			this.dblCantidadAnterior = 0;			
		}
		
		///Anade un producto al ticket
		private void anadirProductoATicket(ComplexButton btnProductoPulsado){
			
			//Hay varias alternativas: que tenga combinaciones, que tenga atributos o que sea simple. Obtenemos sus datos de BD.
			try
			{
				// Taking the part before '|' gives the product id whether the Tag still holds
				// "id|image" or has already been rewritten to the id alone.
				string strKeyProducto = btnProductoPulsado.Tag.ToString().Split('|')[0];
				string strNombreProducto = btnProductoPulsado.LabelText.ToString().Split('\n')[0];
				

				// A product without combinations is added with combination "0".
				if (!this.obProductos.TieneCombinaciones_by_shop(strKeyProducto,obTPV.Id_shop))
				{
					//Producto sencillo
					//Añadimos al ticket
					//Ponemos el cursor de espera en ejecución
					frmWaiting.mostrar();
					addProduct(strKeyProducto, "0", strNombreProducto);
					//Ocultamos el cursor de espera en ejecución
					frmWaiting.ocultar();
						
					// Totals and stock shown on the buttons are refreshed after every successful
					// add.
					calcularTotalVendedor_RecargaStock_buttons();
				}
				else
				{
					//Tiene combinaciones
					Cursor.Current = Cursors.WaitCursor;
						
					decimal porcentaje=0;
                    frmModalCombinacionesNew frmModalCombinaciones = new frmModalCombinacionesNew(obProductos.combinacionesTPV(strKeyProducto), bPrecioTiendaFisica, Tools.ConvertToInt32(strKeyProducto), porcentaje);
					// The product is added only when the modal returns OK. Cancelling adds nothing
					// and leaves the totals as they are.
					if (Tools.abrirModal(frmModalCombinaciones)==DialogResult.OK)
					{
						//Ponemos el cursor de espera en ejecución
						frmWaiting.mostrar();
							
						addProduct(strKeyProducto, frmModalCombinaciones.strCombinacion, frmModalCombinaciones.strNombre);
						//Ocultamos el cursor de espera en ejecución
						frmWaiting.ocultar();
							
						calcularTotalVendedor_RecargaStock_buttons();
					}
				}
			}
			catch (Exception e)
			{
				// Errors are written to the application log and not shown to the user.
				CAppLogAndDebug.writeLine("Error al añadir un producto al ticket :" + e.Message,true);
			}
		}
		#endregion
		#region bucle_paginador_productos
		///Sube una página de productos
		private void btnSubirProductos_Click(object sender, EventArgs e)
		{
			// The page never goes below 1, but the current page is still redrawn.
			if ((this.paginaProductosActual-1)>0)
			{
				this.paginaProductosActual--;
			}	
			
			this.mostrarPaginaProductos();
			this.actualizarPaginadorProductos();
			
			this.focusBuscador();	
		}
		
		///Baja una página de productos
		private void btnBajarProductos_Click(object sender, EventArgs e)
		{
			// The page never goes past paginasProductosMaximas.
			if ((this.paginaProductosActual+1)<=this.paginasProductosMaximas)
			{
				this.paginaProductosActual++;
			}
			
			this.mostrarPaginaProductos();
			this.actualizarPaginadorProductos();
			
			this.focusBuscador();
		}
		#endregion
		#region metodos_que son_directivas_viejas_desde _los principios_del_programa
		///Calcula el resumen de totales
		private void calcularTotalVendedor(bool nuevoCupon = false){
			try
			{
				// Specific prices are recalculated first. Then the lines are written to the
				// temporary ticket table for this terminal and seller, and then the totals are
				// rounded to 2 decimals.
				this.recalcularPreciosEspecíficos(nuevoCupon);
				
				this.Ob_tpv_temp_ticketDAO.escribirLineas(
				    (this.dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList(), this.obTPV, this.vendedorSeleccionado.id_seller, this.bl_reimprimir);
				
				total_order_tax_amount = Tools.ps_round(total_order_tax_amount, 2, -1);
				total_order_req_amount = Tools.ps_round(total_order_req_amount, 2, -1);
				total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2, -1);
				total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2, -1);
				total_products_tax_excl = Tools.ps_round(total_products_tax_excl, 2, -1);
				total_products_tax_incl = Tools.ps_round(total_products_tax_incl, 2, -1);
				
				// The total label shows the tax-included amount when swcImp is on and the
				// tax-excluded amount otherwise.
				this.lblTotalTicketCantidad.Text = (swcImp.Value)?Tools.displayPrice(total_paid_tax_incl, true, true): Tools.displayPrice(total_paid_tax_excl, true, true);
				// Clearing the search box and resetting the next-line quantity means the next
				// product starts without a leftover quantity or price.
				this.txtBuscador.Text = "";
				this.resetearCantidadSiguienteLinea();
				
				this.focusBuscador();

			}
			catch
			{
			}
		}
		
		///Crea una nueva línea de descuento
		private void nuevaLineaDescuento(LineaTicket obLineaTicket, Color clrColorFondo, int intPos = 0){
			// The starting value is replaced in each branch before it is used.
			int iIndex = 999999;
			
			// With the inverted order, intPos is treated as 1-based, so 3 inserts at index 2, and
			// 0 inserts at the top. Otherwise intPos is used as the index itself, and 0 appends at
			// the end.
			if (Properties.Settings.Default.blInvertirOrdenTicket)
			{
				if (intPos > 0)
				{
					iIndex = intPos-1;
					this.dgvTicket.Rows.Insert(iIndex, new object[]{obLineaTicket.StrUnidades,
                                                                obLineaTicket.StrProducto,
                                                                Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                                                                Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                                                                obLineaTicket.DblDescuento,
                                                                Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop),
                                                                Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop),
                                                                obLineaTicket.StrIdProducto,
                                                                obLineaTicket.StrIdCombinacion,
                                                                obLineaTicket.DblIva});
					this.dgvTicket.Rows[iIndex].DefaultCellStyle.BackColor = clrColorFondo;
				}
				else
				{
					iIndex = 0;
					this.dgvTicket.Rows.Insert(iIndex, new object[]{obLineaTicket.StrUnidades,
                                                                obLineaTicket.StrProducto,
                                                                Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                                                                Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                                                                obLineaTicket.DblDescuento,
                                                                Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop),
                                                                Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop),
                                                                obLineaTicket.StrIdProducto,
                                                                obLineaTicket.StrIdCombinacion,
                                                                obLineaTicket.DblIva});
					this.dgvTicket.Rows[iIndex].DefaultCellStyle.BackColor = clrColorFondo;
				}
			} 
			else
			{
				if (intPos > 0)
				{
					iIndex = intPos;
					this.dgvTicket.Rows.Insert(iIndex, new object[]{obLineaTicket.StrUnidades,
                                                                obLineaTicket.StrProducto,
                                                                Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                                                                Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                                                                obLineaTicket.DblDescuento,
                                                                Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop),
                                                                Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop),
                                                                obLineaTicket.StrIdProducto,
                                                                obLineaTicket.StrIdCombinacion,
                                                                obLineaTicket.DblIva});
					this.dgvTicket.Rows[iIndex].DefaultCellStyle.BackColor = clrColorFondo;
				}
				else
				{
					this.dgvTicket.Rows.Add(new object[]{
                                        obLineaTicket.StrUnidades,
                                        obLineaTicket.StrProducto,
                                        Math.Round(obLineaTicket.DblPrecioSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                                        Math.Round(obLineaTicket.DblPrecioIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString(),
                                        obLineaTicket.DblDescuento,
                                        Math.Round(obLineaTicket.DblTotal, Properties.Settings.Default.intCantidadDecimalesPrestashop),
                                        Math.Round(obLineaTicket.DblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop),
                                        obLineaTicket.StrIdProducto,
                                        obLineaTicket.StrIdCombinacion,
                                        obLineaTicket.DblIva
                                        });
					iIndex = this.dgvTicket.Rows.Count-1;
					this.dgvTicket.Rows[iIndex].DefaultCellStyle.BackColor = clrColorFondo;
				}
			}
			// Discount rows are locked against editing.
			this.dgvTicket.Rows[iIndex].ReadOnly=true;
		}
		
		///Consigue el número de ticket actual
		private void numeroTicket(){
			// The next ticket number comes from the terminal record and is mirrored into the user
			// settings. The stored next value then becomes the number plus one, so 57 stores "58".
			intIdTicket = obTerminales.getNextTicket(this.obTPV.Id_tpv);
			
			Properties.Settings.Default.intTicketSiguiente = intIdTicket;
			Properties.Settings.Default.Save();
			
			obTerminales.obTpvDTO.Next_ticket = (intIdTicket+1).ToString();
			obTerminales.obTpvDTO.Id_tpv = this.obTPV.Id_tpv;
			obTerminales.ActualizarTicket();			
		}
		
		///Avanza al siguiente ticket
		private void avanzarTicket(){
			
			// Advances only the locally saved counter, then shows it on the toolbar.
			Properties.Settings.Default.intTicketSiguiente = Properties.Settings.Default.intTicketSiguiente + 1;
			intIdTicket = Properties.Settings.Default.intTicketSiguiente;
			Properties.Settings.Default.Save();
			
			ticket();
		}
		
		//Cancela el ticket actual
		private void cancelarTicket(){
		
			foreach (ps_order_detailDTONew itemRow in dgvTicket.DataSource as BindingList<ps_order_detailDTONew>)
			{
				if (!string.IsNullOrEmpty(itemRow.id_cart_rule) )
				{
					// A line tied to a cart rule restores that rule's quantity. The product id
					// "-3" with loyalty settings also removes points equal to total_price_tax_incl
					// / one_point, so 10 / 2 removes 5.
					Accesobd.ejecutaConsultaVoid(ps_cart_ruleDAO.updateQuantity(itemRow.id_cart_rule));
					if (itemRow.product_id =="-3" && this.obTpv_loyalty_settingDTO != null)
					{
					    Accesobd.ejecutaConsultaVoid(this.obTpv_loyalty_customerDAO.ActualizarPuntos(this.vendedorSeleccionado.idCustomer, -Tools.ConvertToDecimal(itemRow.total_price_tax_incl / this.obTpv_loyalty_settingDTO.one_point)));
					}
				}
				// Stock uses the state pair opposite to the one addProduct uses for the same kind
				// of line, with a quantity argument of 0.
				if (Convert.ToInt32(itemRow.product_id) > 0)
				{
				    if (itemRow.blLineaDevolucion)
				    {
				        if (itemRow.product_quantity < 0)
				        {
				            itemRow.id_shop = this.obTPV.Id_shop;
				            itemRow.id_warehouse=this.obTPV.Id_warehouse;
				            this.obStock.actualiza_stock_producto(itemRow, this.estadosDevolver[0], this.estadosDevolver[1], 0, false,true);
				        }
				        else
				        {
				            itemRow.id_shop = this.obTPV.Id_shop;
				            itemRow.id_warehouse=this.obTPV.Id_warehouse;
				            this.obStock.actualiza_stock_producto(itemRow, this.estadosVender[0], this.estadosVender[1], 0, false,true);
				        }
				    }
				    else
				    {
				        if (itemRow.product_quantity > 0)
				        {
				            itemRow.id_shop = this.obTPV.Id_shop;
				            itemRow.id_warehouse=this.obTPV.Id_warehouse;
				            this.obStock.actualiza_stock_producto(itemRow, this.estadosDevolver[0], this.estadosDevolver[1], 0, false,true);
				        }
				        else
				        {
				            itemRow.id_shop = this.obTPV.Id_shop;
				            itemRow.id_warehouse=this.obTPV.Id_warehouse;
				            this.obStock.actualiza_stock_producto(itemRow, this.estadosVender[0], this.estadosVender[1], 0, false,true);
				        }
				    }
				}
				// When blPagoACuenta is set, an on-account line records a debit entry for the
				// customer for its tax-excluded unit price.
				if (blPagoACuenta && itemRow.product_name == "Entrega a cuenta")
				{
				    this.obCobrosACuenta.obCustomerCreditDTO.Id_customer = this.vendedorSeleccionado.idCustomer;
				    
				    this.obCobrosACuenta.obCustomerCreditHistoryDTO.Id_customer = this.vendedorSeleccionado.idCustomer;
					this.obCobrosACuenta.obCustomerCreditHistoryDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
					this.obCobrosACuenta.obCustomerCreditHistoryDTO.H_amount = "0";
					this.obCobrosACuenta.obCustomerCreditHistoryDTO.D_amount = itemRow.unit_price_tax_excl.ToString();
					this.obCobrosACuenta.obCustomerCreditHistoryDTO.Name = "Cancelación de entrega a cuenta";
					this.obCobrosACuenta.apunteCliente();
				}
			}
			
			// Removes the temporary ticket rows for this terminal and seller once every line has
			// been processed.
			Ob_tpv_temp_ticketDAO.borrar_tabla_tvp_temp_ticket(this.obTPV.Id_tpv, this.vendedorSeleccionado.id_seller);
			
			// Mode flags and the discount count are reset before the grid is emptied.
			blPagoACuenta = false;
			blCobroNet = false;
			blDevolucion = false;
			blTicketRecuperado = false;
			blDescuentoAlTotal = false;
			intCantidadDescuentosTotal = 0;
			
			limpiarTicket();
		}

        //Vacía la tabla
        private void limpiarTicket()
        {
            // The grid gets a new empty list and the tax breakdown is reset with it, so the totals
            // recalculated next start from zero and the temporary ticket is emptied.
            this.dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());
            this.lstDesgloseIva = new List<LineaIva>();
            calcularTotalVendedor_RecargaStock_buttons();
        }		
		
		///Escribe el ticket
		private void ticket(){
				// Only the toolbar text is updated, with no change to the counter.
				tsbTicket.Text = "Ticket: " + intIdTicket.ToString();
		}
		#endregion
	}
}
