using System;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Drawing;using System.Drawing.Drawing2D;using System.Linq;using System.Windows.Forms;using ValvaVan.Controller.Clientes;using ValvaVan.Controller.Generics;using ValvaVan.Controller.Pedidos;using ValvaVan.Controller.Productos;using ValvaVan.Controller.TPV;using ValvaVan.Model.DAO;using ValvaVan.Model.Object;using ValvaVan.Properties;using ValvaVan.SharedServices.Core.Classes;using ValvaVan.View.Generics;using ValvaVan.View.Informes;using ValvaVan.View.Localizacion;using System.Runtime.InteropServices;using ValvaVan.View.Pedidos;using DevComponents.DotNetBar.Controls;

namespace ValvaVan.View.Tpv{
    public partial class frmCydeNix : FormBase
    {
        /// <summary>
        /// Looks up the search box text as a product code and adds the match to the ticket. It
        /// searches twice: first with `true` as the first argument to Tools.buscarProducto, then
        /// with `false` when that pass does not give exactly one product. It may price the
        /// candidates, then either adds the single hit or lets the user pick one. Afterwards it
        /// refreshes vouchers and totals. When nothing matches, it falls back to the magnifier
        /// search.
        /// </summary>
        private void anadirProductoCodigoDeBarras()
        {
            List<baseDTO> lstProductos; // lista que contiene los productos
            // An empty box skips both queries, so the list stays empty and control goes to the
            // final else, which opens the magnifier search with an empty text.
            if (txtBuscador.Text == "")
                lstProductos = new List<baseDTO>();
            else
            {
                // Busqueda exhaustiva por linea sincrona. Buscamos un match exacto en el nombre, posteriormente
                // buscamos niemnto que contenga el buscador. Por ejemplo buscar 2000 encontrará 2000w 2000turbo y 2000
                lstProductos =
                    Tools.ejecutaConsultaGenericoTabla<baseDTO>(
                     Tools.buscarProducto(true, this.txtBuscador.Text, obTPV.Id_shop,
                         obTPV.Id_warehouse, true, true))
                    .ToList<baseDTO>();
                // The second query runs when the first returns zero or several rows, and its
                // result replaces the first list entirely. For example, if "2000" first yields 0
                // rows, the second pass can return 2000w, 2000turbo and 2000.
                if(lstProductos.Count() != 1)
                {
                    // Same shop, warehouse and trailing flags as the first query; only the first
                    // argument changes.
                    lstProductos =
                    Tools.ejecutaConsultaGenericoTabla<baseDTO>(
                     Tools.buscarProducto(false, this.txtBuscador.Text, obTPV.Id_shop,
                         obTPV.Id_warehouse, true, true))
                    .ToList<baseDTO>();
                }
            }
            
            if(lstProductos.Count > 0) 
            {
                foreach (var p in lstProductos)
                {
                    // A lone result is always priced. When there are several, they are priced only
                    // if calcular_precios_intermedios equals 1; otherwise they keep the price they
                    // were loaded with.
                    if (lstProductos.Count == 1 || obTPV_Specific_ConfigDTO.calcular_precios_intermedios == 1)
                    {
                        try
                        {
                            // Búsqueda multi
                            decimal precio = obOrderDetailDAO.calcularPrecio(obPedido,vendedorSeleccionado, obTPV, dblCantidadAnterior,
                                    p.id_product, p.name, intCantidadSiguienteLinea, p.id_product_attribute)
                                .total_price_tax_incl;
                            // The price is shown in the picker as text with a euro suffix, so a
                            // total of 12.5 becomes "12.5 €", formatted with the current culture.
                            p.price = precio.ToString() + " €";
                        }
                        catch (Exception exc)
                        {
                            // A pricing failure is swallowed per product, so that product keeps
                            // its old price and the loop goes on with the rest.
                            string error = exc.Message;
                        }
                    }
                }
                try
                {
                    // Busqueda multi
                    if (lstProductos.Count > 1 )
                    {   // En caso de seleccionarse, la funcion se encarga de añadir la id y combinaciones
                        // junto a un dialogresult ok.
                        frmModalListaReferencia l = new frmModalListaReferencia(lstProductos);
                        // Wait cursor while the reference picker opens.
                        Cursor.Current = Cursors.WaitCursor;
                        Tools.abrirModal(l);
                        // A null or empty id means the picker was closed without a choice.
                        // Returning here also skips the voucher and total refresh below.
                        if (l.strIdProducto == "" || l.strIdProducto == null)
                        {
                            return;
                        }
                        addProduct(l.strIdProducto, l.strIdCombinacion, l.strNombre);
                    }
                    else if (lstProductos.Count == 1)
                    {   // Si solo hay un resultado, añadimos producto y nos vamos.
                        addProduct(lstProductos[0].id_product, lstProductos[0].id_product_attribute, lstProductos[0].name);
                    }
                    // Vouchers and totals are refreshed once, after whichever branch added the
                    // product.
                    addAutomaticVouchers();
                    calcularTotalVendedor_RecargaStock_buttons();
                }
                catch (Exception Exc)
                {
                    
                    // Failures while adding are only logged; the user gets no message.
                    CAppLogAndDebug.writeLine("Error al añadir un producto al ticket :" + Exc.Message);
                }
            }
            else
            {    // Volvemos al buscador y buscamos lo tecleado
                // Raises the magnifier button's Click event, and the text typed so far is still in
                // the box for it to use.
                btnLupa.PerformClick();
            }
        }
        /// <summary>
        /// Applies a discount code to the ticket as a new line. The default -1 values mean no
        /// related product and no total were passed; indice_producto is what gets stored in
        /// discount_cupons.
        /// </summary>
        private void cuponDescuento(int indice_producto = -1, decimal total_price = -1, String codeDesc = null,
         bool puntos_fidelizacion = false)
        {
            try
            {
                string code;
                if (String.IsNullOrEmpty(codeDesc)){
                    // Without codeDesc, the code is the search text minus its first character, so
                    // "XVERANO" gives "VERANO". An empty box makes Substring throw, and the catch
                    // below shows that message.
                    code = txtBuscador.Text.Substring(1, txtBuscador.Text.Length - 1);
                }else{
                    code = codeDesc;
                }
                ps_cart_ruleDAO obCartRule = new ps_cart_ruleDAO();
                // The remaining-uses check comes first, so an exhausted code never adds a line.
                if (!obCartRule.getAvailavility(code))
                {
                    MessageBox.Show(PerformTranslate("No quedan usos disponibles de su vale", TranslationType.Formularios), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A code can appear on only one ticket line; scanning the bound list for the same
                // discount_code blocks a second use.
                if ((dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Where(r => r.discount_code == code).Count() == 0)
                {
                    // -1 is passed when the grid has no current row.
                    int rowIndex = -1;
                    if (dgvTicket.CurrentRow != null) rowIndex = dgvTicket.CurrentRow.Index;
                    var discount_detail = this.obDiscounts.AnadeCupon(code,this.total_products_tax_incl,this.total_products_tax_excl, (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList(), vendedorSeleccionado.idCustomer, "", false, false, true, puntos_fidelizacion, rowIndex);
                    // Only the first use of a code is recorded, as the product index plus the
                    // grid's row count taken before the discount line is added. With 3 rows, the
                    // entry is (indice_producto, 3).
                    if (!this.discount_cupons.ContainsKey(discount_detail.discount_code))
                    {
                        this.discount_cupons[discount_detail.discount_code] = new Tuple<int, int>(indice_producto,this.dgvTicket.RowCount);
                    }
                    (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(discount_detail);
                    // Totals are recalculated with the discount line included before the use count
                    // is decreased. If the recalculation throws, RestaCantidadCupon is not
                    // reached.
                    calcularTotalVendedor(true, false);
                    obDiscounts.RestaCantidadCupon(code);
                }
                else
                {
                    MessageBox.Show(PerformTranslate("COM_DESCUENTO_YA_APLICADO", TranslationType.Formularios), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any failure above shows the raw exception text.
                MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds again the last line of the ticket list. Weighed lines (names containing " kgs") are
        /// cloned as they are; other lines go back through addProduct as a fresh product. The
        /// waiting dialog is shown around the work, and the search box is cleared even when the
        /// work fails.
        /// </summary>
        private void repetirUltimaLinea()
        {
            frmWaiting.mostrar();
            try
            {
                CAppLogAndDebug.writeLine("repeatLastLine");
                LineaTicket obLinea = new LineaTicket();

                if (dgvTicket.Rows.Count > 0)
                {

                    dgvTicket.ClearSelection();

                    // The source is the last item of the bound list, not the selected row;
                    // clearing the selection does not change which line is repeated.
                    ps_order_detailDTONew detalle = (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Last();
                    String strIdProducto = detalle.product_id;
                    String strIdCombinacion = detalle.product_attribute_id;
                    String strNombreProducto = detalle.product_name;


                    // Lines whose product id is zero or negative are not repeated. A non-numeric
                    // id makes Convert.ToInt32 throw, which is logged below.
                    if (Convert.ToInt32(strIdProducto) > 0)
                    {
                        // Weighed lines are copied whole so the new line keeps the same weight and
                        // price instead of going through addProduct.
                        if (strNombreProducto.Contains(" kgs"))
                        {
                            // A new object is needed so that the two grid rows do not share one
                            // instance.
                            ps_order_detailDTONew nuevaLinea = new ps_order_detailDTONew();
                            Tools.CopyProperties(nuevaLinea, detalle); ;
                            (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(nuevaLinea);
                        }
                        else
                        {
                            addProduct(strIdProducto, strIdCombinacion, strNombreProducto);
                        }
                    }
                }
                // Totals and product buttons are refreshed even when nothing was added.
                this.calcularTotalVendedor_RecargaStock_buttons();
            }
            catch (Exception Exc)
            {
                
                CAppLogAndDebug.writeLine("Error al añadir un producto al ticket :" + Exc.Message);
            }
            // These two lines sit after the try/catch, so they run on both success and failure.
            txtBuscador.Text = "";
            frmWaiting.ocultar();
        }
        /// <summary>
        /// Opens the user dialog preset to strId. On OK, it writes the chosen customer into the
        /// current seller's entry in cmbVendedor's list and loads addresses. Without
        /// id_address_invoice it loads the customer's addresses and takes the first one; with it,
        /// it loads only that address. Any exception shows a generic message and clears the search
        /// box.
        /// </summary>
        private void cambiarUsuarioPorID(string strId, string id_address_invoice = null)
        {
            try
            {
                frmModalUsuarios obUsuario = new frmModalUsuarios(true, strId, 0, 0);
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(obUsuario) == DialogResult.OK)
                {
                    nombreCliente(obUsuario.strNombre);
                    // SingleOrDefault returns null when no seller matches and throws when more
                    // than one does; both cases end in the catch below.
                    ps_sellerDTO vendedorActualizado = (cmbVendedor.DataSource as BindingList<ps_sellerDTO>).Where(r => r.id_seller == vendedorSeleccionado.id_seller).SingleOrDefault();
                    vendedorActualizado.nombreCliente = obUsuario.strNombre;
                    vendedorActualizado.idCustomer = obUsuario.strIdUsuario;
                    vendedorActualizado.idGroupCustomer = obUsuario.strGrupoUsuario;
                    DataTable direcciones = null;
                    if (string.IsNullOrEmpty(id_address_invoice)){
                        direcciones = obDirecciones.cargarIdCliente(obUsuario.strIdUsuario);
                        // Rows[0] throws when the customer has no address, so the seller entry is
                        // left half updated and the catch shows the message.
                        vendedorActualizado.idAddressCustomer = direcciones.Rows[0]["id_address"].ToString();
                        vendedorActualizado.id_country = direcciones.Rows[0]["id_country"].ToString();
                        vendedorActualizado.id_state = direcciones.Rows[0]["id_state"].ToString();
                    }
                    else{
                        direcciones = obDirecciones.cargarIdAddress(id_address_invoice);
                        vendedorActualizado.idAddressCustomer = direcciones.Rows[0]["id_address"].ToString();
                        vendedorActualizado.id_country = direcciones.Rows[0]["id_country"].ToString();
                        vendedorActualizado.id_state = direcciones.Rows[0]["id_state"].ToString();
                    }

                    // DisplayMember and ValueMember are set after DataSource, taking the "alias"
                    // and "id_address" columns of whichever table was loaded.
                    cbxDirecciones.DataSource = direcciones;
                    cbxDirecciones.DisplayMember = "alias";
                    cbxDirecciones.ValueMember = "id_address";
                }
                txtBuscador.Text = "";
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("TPV_IMPOSIBLE_CAMBIO_USUARIO", TranslationType.Formularios), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.Formularios), MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtBuscador.Text = "";
            }
        }
        /// <summary>
        /// Sets the quantity for the next added line from the search text after its first
        /// character, so "*3" gives 3. anadirProductoCodigoDeBarras passes this value to
        /// calcularPrecio, and resetearCantidadSiguienteLinea puts it back to 1.
        /// </summary>
        private void cambiarCantidadSiguienteLinea()
        {
            try
            {
                // An empty or unparsable text throws and falls to the warning below, which leaves
                // the previous quantity as it was.
                intCantidadSiguienteLinea = Tools.ConvertToDecimal(txtBuscador.Text.Substring(1, txtBuscador.Text.Length - 1));
                txtBuscador.Text = "";
            }
            catch
            {
                MessageBox.Show(PerformTranslate("TPV_IMPOSIBLE_CAMBIO_CANTIDAD", TranslationType.Formularios), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.Formularios), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBuscador.Text = "";
            }
        }
        /// <summary>
        /// Recomputes the totals, then reloads and redraws the product buttons of the current
        /// category so they reflect the ticket that just changed.
        /// </summary>
        private void calcularTotalVendedor_RecargaStock_buttons()
        {
            calcularTotalVendedor();

            // "0" stands for no category chosen. It is replaced by the root id and stored back, so
            // later calls skip this lookup.
            if (strIdCategoriaPulsada == "0") strIdCategoriaPulsada = obCategorias.getRoot();
            dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
            mostrarPaginaProductos();
            dgvTicket.ClearSelection();
        }
        /// <summary>
        /// Opens the full product search with the current text. When the dialog is accepted, every
        /// selected product is added, then vouchers and totals are refreshed once. The waiting
        /// dialog is hidden and focus returns to the search box whatever happens.
        /// </summary>
        private void btnLupa_Click(object sender, EventArgs e)
        {
            try
            {
                frmBuscadorProductosNuevo frm = new frmBuscadorProductosNuevo(this.txtBuscador.Text, false);
                frm.TopLevel = true;
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(frm);
                if (frm.aceptado)
                {
                    frmWaiting.mostrar();
                    // The id, combination and name arrays are read by the same index, so the other
                    // two must be at least as long as idProductosSeleccionados.
                    for (int i = 0; i < frm.idProductosSeleccionados.Length; i++)
                    {
                        addProduct(frm.idProductosSeleccionados[i], frm.idCombinacionesSeleccionadas[i], frm.nombresProductosSeleccionados[i]);
                    }
                    addAutomaticVouchers();
                    calcularTotalVendedor_RecargaStock_buttons();
                }
            }
            catch(Exception Exc)
            {
                // Errors show only the raw message; the lines after the catch still hide the
                // waiting dialog.
                MessageBox.Show(Exc.Message);
            }
            frmWaiting.ocultar();
            focusBuscador();
        }
        private void txtBuscador_Click(object sender, EventArgs e)
        {
            // Marks the search box as the input target and empties strBufferActual.
            blBuscador = true;
            this.strBufferActual = "";
        }
        /// <summary>
        /// Quantity goes back to 1 and the quantity and price modes are turned off, with the saved
        /// search text emptied.
        /// </summary>
        private void resetearCantidadSiguienteLinea()
        {
            blCantidad = false;
            blPrecio = false;
            textoAnteriorBuscador = "";
            intCantidadSiguienteLinea = 1;
        }
        private void btnMenusPersonalizados(object sender, EventArgs e)
        {
            // Opens the report dialog centred on screen; its result is not used.
            frmModalInformeCodigoPostal obFormulario = new frmModalInformeCodigoPostal();
            obFormulario.StartPosition = FormStartPosition.CenterScreen;


            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obFormulario);
        }
        private void btnNotificacion(object sender, EventArgs e)
        {
            frmModalAdvice obFormulario = new frmModalAdvice();
            // Manual position with no Location set here, so the dialog opens at its default
            // coordinates.
            obFormulario.StartPosition = FormStartPosition.Manual;
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(obFormulario);
        }
        /// <summary>
        /// Opens the TPV options dialog. On OK it needs an empty ticket before showing the
        /// saved-tickets dialog: an empty ticket goes straight on; otherwise the user is asked, Yes
        /// cancels the ticket first, and No stops. The sync controls are then set from settings on
        /// every path.
        /// </summary>
        private void btnOpciones_Click(object sender, EventArgs e)
        {
            
            string strTienda = obTPV.Id_shop;

            frmModalOpcionesTPV obOpciones = new frmModalOpcionesTPV();
            obOpciones.StartPosition = FormStartPosition.CenterScreen;

            Cursor.Current = Cursors.WaitCursor;

            if (Tools.abrirModal(obOpciones) == DialogResult.OK)
            {
                Boolean blCancelarCarrito = false;
                Boolean blContinuarOpciones = false;

                // With an empty ticket, blContinuarOpciones stays false, so there is nothing to
                // cancel and only the tickets dialog opens.
                if (dgvTicket.Rows.Count == 0)
                {
                    blCancelarCarrito = true;
                }
                else
                {
                    DialogResult res = MessageBox.Show(
                        PerformTranslate("TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO", TranslationType.Formularios),
                        PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.Formularios),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);
                    
                    if (res == DialogResult.Yes){
                        blCancelarCarrito = true;
                        blContinuarOpciones = true;
                    }
                    else{
                        blCancelarCarrito = false;
                        blContinuarOpciones = false;
                    }
                }
                if (blCancelarCarrito)
                {
                    if (blContinuarOpciones){
                        cancelarTicket();

                        // Same button reload as calcularTotalVendedor_RecargaStock_buttons, but
                        // without recalculating totals after the cancel.
                        if (strIdCategoriaPulsada == "0") strIdCategoriaPulsada = obCategorias.getRoot();
                        dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                        mostrarPaginaProductos();
                        dgvTicket.ClearSelection();
                    }
                    frmModalTicketsTPV obModalTPV = new frmModalTicketsTPV(obTPV.Id_tpv, false);
                    obModalTPV.StartPosition = FormStartPosition.CenterScreen;

                    Cursor.Current = Cursors.WaitCursor;

                    {
                        if (Tools.abrirModal(obModalTPV) == DialogResult.OK)
                        {
                            // The chosen old ticket is loaded through ticketAntiguo only when the
                            // tickets dialog returns OK.
                            ticketAntiguo(obModalTPV);
                        }
                    }
                }
            }
            
            // Sync visibility is applied after every path, including when the options dialog was
            // cancelled.
            if (!Settings.Default.blActivarSincronizacion)
            {
                btnSincronizar.Visible = false;
                swcCambiarModo.Visible = false;
            }
            else
            {
                if (Settings.Default.blIsEmbedded)
                {
                    btnSincronizar.Visible = true;
                    swcCambiarModo.Value = true;
                }
                else
                {
                    swcCambiarModo.Value = false;
                    btnSincronizar.Visible = false;
                }
                // This forces btnSincronizar visible whenever sync is enabled, so in practice the
                // embedded check only decides the switch's value.
                btnSincronizar.Visible = true;

            }

            focusBuscador();
        }
        /// <summary>
        /// Switches the current seller's customer to the default customer, but only when a
        /// different customer is set. It clears and disables the address combo, reprices any lines,
        /// rounds the totals and disables debt collection.
        /// </summary>
        private void btnClientePredeterminado_Click(object sender, EventArgs e)
        {
            bool ContinuarProceso = false;
            if (vendedorSeleccionado.idCustomer != obClienteDefecto.id_customer)
            {
                ContinuarProceso = true;
            }

            if (ContinuarProceso)
            {
                nombreCliente(obClienteDefecto.nombre);
                ps_sellerDTO vendedorActualizado = (cmbVendedor.DataSource as BindingList<ps_sellerDTO>).Where(r => r.id_seller == vendedorSeleccionado.id_seller).SingleOrDefault();
                vendedorActualizado.nombreCliente = obClienteDefecto.nombre;
                vendedorActualizado.idCustomer = obClienteDefecto.id_customer;
                vendedorActualizado.idGroupCustomer = obClienteDefecto.id_default_group;
                vendedorActualizado.idAddressCustomer = obClienteDefecto.id_address;
                vendedorActualizado.id_country = obClienteDefecto.id_country;
                vendedorActualizado.id_state = obClienteDefecto.id_state;

                cbxDirecciones.Enabled = false;
                cbxDirecciones.DataSource = null;
                // Once DataSource is null the combo is empty, so the shop's country and state from
                // configuration go into obClienteDefecto unless the country setting is "-1". The
                // seller entry was already copied above, so this affects later uses of
                // obClienteDefecto.
                if(cbxDirecciones.Items.Count == 0 && obConfiguration.getValue("PS_SHOP_COUNTRY_ID") != "-1") { 
                
                    obClienteDefecto.id_country = obConfiguration.getValue("PS_SHOP_COUNTRY_ID");
                    obClienteDefecto.id_state = obConfiguration.getValue("PS_SHOP_STATE_ID");
                }
                if (dgvTicket.Rows.Count > 0)
                {
                    // Lines are repriced for the new customer before the totals are rounded and
                    // shown.
                    recalcularPreciosCambioCliente();
                  
                    // Every total is rounded to 2 decimals, for example 12.3456 becomes 12.35, so
                    // that the label and the stored totals agree.
                    total_order_tax_amount = Tools.ps_round(this.total_order_tax_amount, 2);
                    total_order_req_amount = Tools.ps_round(this.total_order_req_amount, 2);
                    total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2);
                    total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2);
                    total_products_tax_excl = Tools.ps_round(total_products_tax_excl, 2);
                    total_products_tax_incl = Tools.ps_round(total_products_tax_incl, 2);
                    // The label shows the total with tax when swcImp is on, and without tax
                    // otherwise.
                    lblTotalTicketCantidad.Text = swcImp.Value ? Tools.displayPrice(total_paid_tax_incl, true) : Tools.displayPrice(total_paid_tax_excl, true);
                    dgvTicket.ClearSelection();

                    // Clearing CurrentCell removes the grid's focus cell as well as its selection.
                    dgvTicket.CurrentCell = null;
                }
                btnCobrarDeuda.Enabled = false;
            }
            focusBuscador();
        }
        /// <summary>
        /// Lets the user pick a customer and binds their addresses to the combo. It gives the
        /// current seller that customer and their first address, reprices the ticket, and enables
        /// debt collection when the customer has credit with a nonzero balance.
        /// </summary>
        private void btnCambiarCliente_Click(object sender, EventArgs e)
        {
            frmModalUsuarios obUsuario = new frmModalUsuarios(true);
            obUsuario.StartPosition = FormStartPosition.CenterScreen;
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(obUsuario) == DialogResult.OK)
            {
                DataTable direcciones = obDirecciones.cargarIdCliente(obUsuario.strIdUsuario);
                // A customer without any address is refused before anything changes, so the
                // previous customer stays in place.
                if (direcciones.Rows.Count == 0)
                {
                    MessageBox.Show(PerformTranslate("TPV_CLIENTE_NO_TIENE_DIRECCION", TranslationType.Formularios), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.Formularios), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    focusBuscador();
                    return;
                }
                nombreCliente(obUsuario.strNombre);
                cbxDirecciones.Enabled = true;
                cbxDirecciones.DataSource = direcciones;
                cbxDirecciones.DisplayMember = "alias";
                cbxDirecciones.ValueMember = "id_address";

                ps_sellerDTO vendedorActualizado = (cmbVendedor.DataSource as BindingList<ps_sellerDTO>).Where(r => r.id_seller == vendedorSeleccionado.id_seller).SingleOrDefault();
                vendedorActualizado.nombreCliente = obUsuario.strNombre;
                vendedorActualizado.idCustomer = obUsuario.strIdUsuario;
                vendedorActualizado.idGroupCustomer = obUsuario.strGrupoUsuario;
                vendedorActualizado.idAddressCustomer = direcciones.Rows[0]["id_address"].ToString();
                vendedorActualizado.id_country = direcciones.Rows[0]["id_country"].ToString();
                vendedorActualizado.id_state = direcciones.Rows[0]["id_state"].ToString();
                // The combo is moved to the first address, the same one just stored in
                // idAddressCustomer.
                Tools.seleccionarValor(cbxDirecciones, vendedorActualizado.idAddressCustomer);
               
                if (dgvTicket.Rows.Count > 0)
                {
                    recalcularPreciosCambioCliente();
                    total_order_tax_amount = Tools.ps_round(this.total_order_tax_amount, 2);
                    total_order_req_amount = Tools.ps_round(this.total_order_req_amount, 2);
                    total_paid_tax_excl = Tools.ps_round(this.total_paid_tax_excl, 2);
                    total_paid_tax_incl = Tools.ps_round(this.total_paid_tax_incl, 2);
                    total_products_tax_excl = Tools.ps_round(this.total_products_tax_excl, 2);
                    total_products_tax_incl = Tools.ps_round(this.total_products_tax_incl, 2);
                    lblTotalTicketCantidad.Text = swcImp.Value ? Tools.displayPrice(total_paid_tax_incl, true) : Tools.displayPrice(total_paid_tax_excl, true);
                    dgvTicket.ClearSelection();

                    dgvTicket.CurrentCell = null;

                }
                // Any customer_credit row for this customer whose balance_actual is not '0'
                // enables the debt button. The id is escaped, and a null id becomes "".
                if (ObConsultar.ejecutarMainSQL("SELECT * from " + Settings.Default.strBDPrefix
                                + "customer_credit where id_customer = '" + global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(vendedorActualizado.idCustomer ?? "") + "' AND balance_actual != '0'")
                        .Rows.Count > 0)
                {
                    btnCobrarDeuda.Enabled = true;
                }
                else
                {
                    btnCobrarDeuda.Enabled = false;
                }
            }
            focusBuscador();
        }
    }
}
