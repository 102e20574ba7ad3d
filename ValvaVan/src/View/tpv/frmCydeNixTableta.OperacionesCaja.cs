/*
 * Runs the cash-register actions of the touch TPV form: returns, charging orders placed on the
 * web, payments on a customer's debt, creating a customer, vouchers, printing without a sale,
 * redeeming loyalty points, toggling price columns and opening the cash drawer. Most flows share
 * one ticket, the BindingList<ps_order_detailDTONew> bound to dgvTicket, along with the order in
 * obPedido and the active vendedorSeleccionado. Return and web-order flows first need an empty
 * ticket, or the user's consent to cancel it. They then add lines in a fixed order, recompute
 * totals with calcularTotalVendedor and trigger btnFinalizarVenta so the sale closes at once. Debt
 * payments and customer creation also re-check the customer_credit table to enable or disable the
 * debt button.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.View.Clientes;
using ValvaVan.View.TicketClass;
using ComboBox = System.Windows.Forms.ComboBox;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
using Panel = System.Windows.Forms.Panel;
using ValvaVan.SharedServices.Core.Classes;
using Font = System.Drawing.Font;
using TextBox = System.Windows.Forms.TextBox;
using ValvaVan.Model.Object;
using System.Linq.Expressions;

#endregion

namespace ValvaVan.View.Tpv
{
  public partial class frmCydeNixTableta : FormBase
  {
    /// <summary>
    /// Añade la linea de porte de devolucion
    /// </summary>
    private void lineaDePorte(string strIdPedido)
    {
      // Loads the order into obPedido.obOrdersDTO; every shipping value read below comes from that
      // DTO, so this call must come first.
      obPedido.cargarIdToDTO(strIdPedido);

      ps_order_detailDTONew obLineaPorte = new ps_order_detailDTONew();
      // Quantity -1 and negated shipping amounts make this line subtract the order's shipping from
      // the ticket. For example, shipping of 5.00 with tax becomes unit and total prices of -5.00,
      // while the tax rate on the next lines stays positive.
      obLineaPorte.product_quantity = -1;

      obLineaPorte.unit_price_tax_excl = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_shipping_tax_excl) * (Decimal)(-1);
      obLineaPorte.unit_price_tax_incl = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_shipping_tax_incl)*(Decimal)(-1);
      obLineaPorte.tax_rate = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Carrier_tax_rate);
      obLineaPorte.total_price_tax_excl = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_shipping_tax_excl)*(Decimal)(-1);
      obLineaPorte.total_price_tax_incl = Tools.ConvertToDecimal(obPedido.obOrdersDTO.Total_shipping_tax_incl)*(Decimal)(-1);
      // Product id "0" marks a line outside the catalogue; the stock loop in btnDevoluciones_Click
      // only moves stock for ids above zero, so this line never changes stock.
      obLineaPorte.product_id = "0";
      obLineaPorte.product_attribute_id = "0";
      obLineaPorte.product_name = PerformTranslate("TPV_STR_DEVOLUCION_PORTES", TranslationType.TranslatedOne);
      obLineaPorte.id_shop = obTPV.Id_shop;
      obLineaPorte.id_tax_rules_group = "0";

      (((BindingList<ps_order_detailDTONew>)this.dgvTicket.DataSource)).Add(obLineaPorte);
    }

    /// <summary>
    /// Añade linea de devolucion
    /// </summary>
    /// <param name="strIdPedido"></param>
    private void lineaDeDevolucion(string strIdPedido)
    {
      // Loads the returned order; when its customer is not the default customer, the active
      // customer and delivery address switch to the order's own before the line is built.
      obPedido.cargarIdToDTO(strIdPedido);
      // Coprobacion si es del mismo cliente
      if(obPedido.obOrdersDTO.Id_customer != obClienteDefecto.id_customer)
      {
        cambiarUsuarioPorID(obPedido.obOrdersDTO.Id_customer, obPedido.obOrdersDTO.Id_address_delivery);
      }

      string invoice_number;
      // A header line with quantity 1 and every price at zero: it adds nothing to the totals and
      // only labels which document is being rectified.
      ps_order_detailDTONew obLinea = new ps_order_detailDTONew();
      obLinea.product_quantity = 1;

      obLinea.unit_price_tax_excl = 0;
      obLinea.unit_price_tax_incl = 0;
      obLinea.req_rate = 0;
      obLinea.total_price_tax_excl = 0;
      obLinea.total_price_tax_incl = 0;
      obLinea.product_id = "0";
      obLinea.product_attribute_id = "0";      
      obLinea.id_shop = obTPV.Id_shop;
      obLinea.id_tax_rules_group = "0";

      // If the order belongs to the customer linked to the selected seller, the label cites the
      // simplified invoice number; otherwise the customer is switched and the full invoice number
      // from the order is used.
      if (obPedido.obOrdersDTO.Id_customer == vendedorSeleccionado.idCustomer)
      {
        // Simplificada                
        CFactura obFactura = new CFactura();
        // Takes the "numero" column of the first row; when the table is null or has no rows the
        // order id is used instead, so order "120" with no simplified invoice gives a label ending
        // in "120".
        DataTable dtbDatoFactura = obFactura.cargarResumenFacturasSimplificadas(strIdPedido);
        if (dtbDatoFactura != null && dtbDatoFactura.Rows.Count > 0)
        {
          invoice_number = dtbDatoFactura.Rows[0]["numero"].ToString();
        }
        else
        {
          invoice_number = strIdPedido;
        }
        obLinea.product_name = PerformTranslate("TPV_STR_RECTIFICACION_SIMPLIFICADA", TranslationType.TranslatedOne) + invoice_number;
      }
      else
      {
        cambiarUsuarioPorID(obPedido.obOrdersDTO.Id_customer, obPedido.obOrdersDTO.Id_address_delivery);
        // factura
        obLinea.product_name = PerformTranslate("TPV_STR_RECTIFICACION_FACTURA", TranslationType.TranslatedOne) + obPedido.obOrdersDTO.Invoice_number;
      }
      (((BindingList<ps_order_detailDTONew>)this.dgvTicket.DataSource)).Add(obLinea);
    }

    private void tmrLicencia_Tick(object sender, EventArgs e)
    {
    }

    private void btnMovimientosDeEfectivo_Click(object sender, EventArgs e)
    {
      // The cash-movement modal receives the current print setting; the wait cursor is set before
      // opening it, and focus returns to the search box afterwards.
      frmModalMovimientosEfectivo FormMovimientosEfectivo = new frmModalMovimientosEfectivo();       
      FormMovimientosEfectivo.blImprimirTicketEstaVenta = blImprimirTicket;       
      Cursor.Current = Cursors.WaitCursor;
      Tools.abrirModal(FormMovimientosEfectivo);
      focusBuscador();      
    }

    private void btnDevoluciones_Click(object sender, EventArgs e)
    {
      // A return may only start on an empty ticket. If lines exist, answering Yes cancels the
      // ticket and reloads the product buttons; answering No leaves everything untouched and opens
      // nothing.
      bool blContinuar = false;
      bool blResetear = false;
      if (dgvTicket.Rows.Count == 0)
      {
        blContinuar = true;
      }
      else
      {
        DialogResult str = MessageBox.Show(PerformTranslate("TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO", TranslationType.TranslatedOne),
                                PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.TranslatedOne), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        if (str == DialogResult.Yes)
        {
          blContinuar = true;
          blResetear = true;
        }
        else
        {
          blContinuar = false;
          blResetear = false;
        }
      }

      if(blContinuar)
      {
        if (blResetear)
        {
          cancelarTicket();
          // Category "0" is replaced with the root category before the product buttons are
          // reloaded, so the grid never loads an empty selection.
          if (strIdCategoriaPulsada == "0")
          {
            strIdCategoriaPulsada = obCategorias.getRoot();
          }

          dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
          mostrarPaginaProductos();

          dgvTicket.ClearSelection();
        }

        Cursor.Current = Cursors.WaitCursor;
        frmModalDevolucionPedido obFormularioDevolucion = new frmModalDevolucionPedido(true, "");

        DialogResult intRetorno = Tools.abrirModal(obFormularioDevolucion);
        // Repaints the form after the modal closes, before lines are added.
        this.Refresh();
        if (intRetorno == DialogResult.OK)
        {
          // The header line goes in first so it appears above the returned product lines on the
          // ticket.
          lineaDeDevolucion(obFormularioDevolucion.strPedido);
          foreach (ps_order_detailDTONew obLineaDevolucion in obFormularioDevolucion.lstDevolucion)
          {
            // Lines whose product id is -4 or higher get their quantity and every price, tax and
            // surcharge amount sign-flipped; for example, quantity 2 at 3.00 becomes -2 at -3.00.
            // Lines with lower ids are added unchanged.
            if (Tools.ConvertToDecimal(obLineaDevolucion.product_id) >= (-4))
            {
              obLineaDevolucion.product_quantity = -(obLineaDevolucion.product_quantity);

              obLineaDevolucion.unit_price_tax_excl = -obLineaDevolucion.unit_price_tax_excl;
              obLineaDevolucion.unit_price_tax_incl = -obLineaDevolucion.unit_price_tax_incl;
              obLineaDevolucion.total_price_tax_excl =             -obLineaDevolucion.total_price_tax_excl;
              obLineaDevolucion.total_price_tax_incl =             -obLineaDevolucion.total_price_tax_incl;              
              obLineaDevolucion.unit_tax_amount = -obLineaDevolucion.unit_tax_amount;
              obLineaDevolucion.unit_req_amount = -obLineaDevolucion.unit_req_amount;
              obLineaDevolucion.total_tax_amount = -obLineaDevolucion.total_tax_amount;
              obLineaDevolucion.total_req_amount = -obLineaDevolucion.total_req_amount;
              // Links the negative line to the detail being returned, as frmCydeNixEvents does.
              obLineaDevolucion.returned_order_detail = int.Parse(obLineaDevolucion.id_order_detail);
            }
            (((BindingList<ps_order_detailDTONew>)this.dgvTicket.DataSource)).Add(obLineaDevolucion);
            
            // Only lines with a positive product id adjust stock; header, shipping and other
            // special lines with id 0 or below pass through without a stock call.
            if (Convert.ToInt32(obLineaDevolucion.product_id) > 0 )                       
            {
              //devolver stock
              if (obLineaDevolucion.blLineaDevolucion)
              {
                // descontar stock
                if (obLineaDevolucion.product_quantity < 0)
                {
                  // Shop and warehouse are copied from obTPV before every stock call, so the
                  // update targets this terminal's warehouse.
                  obLineaDevolucion.id_shop = obTPV.Id_shop;
                  obLineaDevolucion.id_warehouse = obTPV.Id_warehouse;
                  obStock.actualiza_stock_producto(obLineaDevolucion, estadosVender[0], estadosVender[1], (obLineaDevolucion.product_quantity), false, true);
                }
                else
                {
                  obLineaDevolucion.id_shop = obTPV.Id_shop;
                  obLineaDevolucion.id_warehouse = obTPV.Id_warehouse;
                  obStock.actualiza_stock_producto(obLineaDevolucion, estadosDevolver[0], estadosDevolver[1], (obLineaDevolucion.product_quantity), false, true);
                }
              }
              else
              {
                if (obLineaDevolucion.product_quantity > 0)
                {
                  // es devolucion, esto resta
                  obLineaDevolucion.id_shop = obTPV.Id_shop;
                  obLineaDevolucion.id_warehouse = obTPV.Id_warehouse;
                  obStock.actualiza_stock_producto(obLineaDevolucion, estadosVender[0], estadosVender[1], (obLineaDevolucion.product_quantity), false, true);
                }                
                else
                {
                  obLineaDevolucion.id_shop = obTPV.Id_shop;
                  obLineaDevolucion.id_warehouse = obTPV.Id_warehouse;
                  obStock.actualiza_stock_producto(obLineaDevolucion, estadosDevolver[0], estadosDevolver[1], (obLineaDevolucion.product_quantity), false, true);
                  
                }
              }
            }
          }

          // The shipping refund is added only when the modal asked for it, and always after the
          // product lines.
          if (obFormularioDevolucion.blDevolverPortes)
          {
            lineaDePorte(obFormularioDevolucion.strPedido);
          }
          
          // Totals are recomputed only once every line is in place, since the finalize click below
          // relies on them.
          calcularTotalVendedor(false);
          if (strIdCategoriaPulsada == "0")
          {
            strIdCategoriaPulsada = obCategorias.getRoot();
          }

          dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
          mostrarPaginaProductos();
          // Triggers the finalize handler so the return is completed without another tap by the
          // user.
          btnFinalizarVenta.PerformClick();
        }
        // The modal is disposed whether the user confirmed it or not.
        obFormularioDevolucion.Dispose();
      }

    }

    private void btnCobrarPedidoHechoEnWeb_Click(object sender, EventArgs e)
    {
      // Uses the same empty-ticket gate as returns: proceed directly, or cancel the current ticket
      // after a Yes.
      bool blContinuar = false;
      bool blResetear = false;
      if (dgvTicket.Rows.Count == 0)
      {
        blContinuar = true;
      }
      else
      {
        DialogResult str = MessageBox.Show(PerformTranslate("TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO", TranslationType.TranslatedOne),
                                PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.TranslatedOne), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        if (str == DialogResult.Yes)
        {
          blContinuar = true;
          blResetear = true;
        }
        else
        {
          blContinuar = false;
          blResetear = false;
        }
      }

      if (blContinuar)
      {
        if (blResetear)
        {
          cancelarTicket();
          if (strIdCategoriaPulsada == "0")
          {
            strIdCategoriaPulsada = obCategorias.getRoot();
          }

          dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
          mostrarPaginaProductos();

          dgvTicket.ClearSelection();
        }

        frmModalPedidosSinCobrar frmPedidosSinCobrar = new frmModalPedidosSinCobrar();
        Cursor.Current = Cursors.WaitCursor;
        DialogResult intRetorno = Tools.abrirModal(frmPedidosSinCobrar);
        if (intRetorno == DialogResult.OK)
        {
          // Marks the ticket as payment of a web order; the order id is taken from the chosen
          // line's StrIdCombinacion, and the active customer becomes the order's customer.
          blCobroNet = true;
          obPedido.cargarIdToDTO(frmPedidosSinCobrar.obLineaTicket.StrIdCombinacion);
          cambiarUsuarioPorID(obPedido.obOrdersDTO.Id_customer, obPedido.obOrdersDTO.Id_address_delivery);

          // The header line carries only the order's label, quantity 1 and id "0", so it adds no
          // amount to the totals.
          ps_order_detailDTONew objLinea = new ps_order_detailDTONew();
          objLinea.product_name = frmPedidosSinCobrar.obLineaTicket.StrProducto;
          objLinea.product_id = "0";
          objLinea.product_attribute_id = "0";
          objLinea.product_quantity = 1;
          objLinea.product_name = frmPedidosSinCobrar.obLineaTicket.StrProducto;
          // Rebinding to a new empty list discards any previous rows, so the ticket holds exactly
          // this header line plus the order's detail lines.
          dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());
          (((BindingList<ps_order_detailDTONew>)this.dgvTicket.DataSource)).Add(objLinea);

          // The order's detail lines are added as stored, with no change of sign, so they charge
          // their original amounts.
          List<ps_order_detailDTONew> lstLineasPedido = obPedido.obOrderDetailDAO.Orders_detail_ByIdOrder(obPedido.obOrdersDTO.Id_order);

          foreach (ps_order_detailDTONew linea in lstLineasPedido)
          {
            (((BindingList<ps_order_detailDTONew>)this.dgvTicket.DataSource)).Add(linea);
          }

          calcularTotalVendedor(false);
          btnFinalizarVenta.PerformClick();
        }
      }
      focusBuscador();
    }


    private void btnCobrarDeuda_Click(object sender, EventArgs e)
    {
      try
      {
        // The debt modal is told whether the ticket already has lines. On OK, any existing ticket
        // is cancelled before the payment line is built.
        frmModalCobrarDeuda FormCobroDeuda = new frmModalCobrarDeuda((dgvTicket.Rows.Count > 0), vendedorSeleccionado);

        Cursor.Current = Cursors.WaitCursor;
        DialogResult intRetorno = Tools.abrirModal(FormCobroDeuda);

        if (intRetorno == DialogResult.OK)
        {         
          if(dgvTicket.Rows.Count > 0)
          {
            cancelarTicket();
            if (strIdCategoriaPulsada == "0")
            {
              strIdCategoriaPulsada = obCategorias.getRoot();
            }

            dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
            mostrarPaginaProductos();

            dgvTicket.ClearSelection();
          }
          // The payment line is tax-free, so prices with and without tax are the same; delivering
          // 50 sets all four price fields to 50.
          blPagoACuenta = true;
          ps_order_detailDTONew obLinea = new ps_order_detailDTONew();
          obLinea.product_quantity = 1;
          obLinea.product_id = "0";
          obLinea.product_attribute_id = "0";
          obLinea.product_name = "Entrega a cuenta";
          obLinea.tax_rate = 0;
          obLinea.unit_price_tax_incl = FormCobroDeuda.dblEntregado;
          obLinea.unit_price_tax_excl = FormCobroDeuda.dblEntregado;
          obLinea.total_price_tax_incl = FormCobroDeuda.dblEntregado;
          obLinea.total_price_tax_excl = FormCobroDeuda.dblEntregado;
                    
          (((BindingList<ps_order_detailDTONew>)this.dgvTicket.DataSource)).Add(obLinea);
          // Totals are computed once with the payment line present, before the rows are cleared by
          // the steps below.
          calcularTotalVendedor(false);
          
          // Before the voucher prints (a print error must not leave the payment), the rows are
          // cleared and totals recomputed, so the payment never stays on the ticket as a sale.
          dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());
          calcularTotalVendedor(false);          

            // Enables the debt button only when the selected customer still has a customer_credit
            // row whose balance_actual is not zero; the id is escaped before being put inside the
            // quoted literal.
            if (ObConsultar.ejecutarMainSQL("SELECT * from " +  Properties.Settings.Default.strBDPrefix + "customer_credit where id_customer = '" + escaparSql(Convert.ToString(vendedorSeleccionado.idCustomer)) + "' AND balance_actual != '0'").Rows.Count > 0)
            {
              btnCobrarDeuda.Enabled = true;
            }
            else
            {
              btnCobrarDeuda.Enabled = false;
            }  
          // The voucher total comes from obLinea, which still holds the amount after the grid was
          // cleared; printing happens only when ticket printing is enabled.
          if (blImprimirTicket)
          {
            CImprimirTicket obTicket = new CImprimirTicket(true);
            obTicket.DblTotalIva = obLinea.total_price_tax_incl;
            obTicket.PrintJustificanteEntrega(vendedorSeleccionado, FormCobroDeuda.idTransaction);
          }
        }
      }
      catch (Exception)
      {
      }
      focusBuscador();
    }


    private void btnCrearCliente_Click(object sender, EventArgs e)
    {
      // After a customer is created, that customer's addresses are loaded; with no address a
      // warning is shown and nothing is assigned.
      frmModalCrearCliente ffrmModalCliente = new frmModalCrearCliente(true);

      Cursor.Current = Cursors.WaitCursor;
      DialogResult intRetorno = Tools.abrirModal(ffrmModalCliente);

      if (intRetorno == DialogResult.OK)
      {
        DataTable dtDirecciones = obDirecciones.cargarIdCliente(ffrmModalCliente.id_customer);
        if (dtDirecciones.Rows.Count == 0)
        {
          MessageBox.Show(PerformTranslate("TPV_CLIENTE_NO_TIENE_DIRECCION", TranslationType.TranslatedOne), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.TranslatedOne), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
          this.nombreCliente(ffrmModalCliente.nombreCliente);
          cbxDirecciones.Enabled = true;
          cbxDirecciones.DataSource = dtDirecciones;
          cbxDirecciones.DisplayMember = "alias";
          cbxDirecciones.ValueMember = "id_address";

          // Finds the entry in the seller combo's list that matches the selected seller and stores
          // the new customer on it; SingleOrDefault expects at most one seller with that id.
          var query = ((BindingList<ps_sellerDTO>) this.cmbVendedor.DataSource).Where(r => r.id_seller == vendedorSeleccionado.id_seller);
          ps_sellerDTO strRetorno = query.SingleOrDefault();
          strRetorno.nombreCliente = ffrmModalCliente.nombreCliente;
          strRetorno.idCustomer = ffrmModalCliente.id_customer;
          strRetorno.idGroupCustomer = ffrmModalCliente.id_default_group;
          // The first address row becomes the customer's default address, country and state, and
          // the address combo is set to match it.
          strRetorno.idAddressCustomer = dtDirecciones.Rows[0]["id_address"].ToString();
          strRetorno.id_country = dtDirecciones.Rows[0]["id_country"].ToString();
          strRetorno.id_state = dtDirecciones.Rows[0]["id_state"].ToString();

          Tools.seleccionarValor(cbxDirecciones, strRetorno.idAddressCustomer);

          if (this.dgvTicket.Rows.Count > 0)
          {
            // With lines already on the ticket, prices are recalculated for the new customer, then
            // each total is rounded to two decimals. The label shows the total with or without
            // tax, following swcImp.
            recalcularPreciosCambioCliente();

            total_order_tax_amount = Tools.ps_round(total_order_tax_amount, 2, -1);
            total_order_req_amount = Tools.ps_round(total_order_req_amount, 2, -1);
            total_paid_tax_excl = Tools.ps_round(total_paid_tax_excl, 2, -1);
            total_paid_tax_incl = Tools.ps_round(total_paid_tax_incl, 2, -1);
            total_products_tax_excl = Tools.ps_round(total_products_tax_excl, 2, -1);
            total_products_tax_incl = Tools.ps_round(total_products_tax_incl, 2, -1);

            lblTotalTicketCantidad.Text = (swcImp.Value) ? Tools.displayPrice(total_paid_tax_incl, true, true) : 
            Tools.displayPrice(total_paid_tax_excl, true, true);

            dgvTicket.ClearSelection();
            // Clearing both the selection and the current cell leaves no line highlighted after
            // the repricing.
            dgvTicket.CurrentCell = null;
          }             

          // Repeats the debt check for the new customer so the debt button reflects that
          // customer's balance.
          if (ObConsultar.ejecutarMainSQL("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_credit where id_customer = '" + escaparSql(Convert.ToString(strRetorno.idCustomer)) + "' AND balance_actual != '0'").Rows.Count > 0)
          {
            btnCobrarDeuda.Enabled = true;
          }
          else
          {
            btnCobrarDeuda.Enabled = false;
          }       
        }
      }
      focusBuscador();
    }

    private void btnVales_Click(object sender, EventArgs e)
    {
      // Opens the discount-voucher modal for the selected seller.
      Tools.abrirModal(new ValvaVan.View.Clientes.frmGeneralValesDescuento(true, vendedorSeleccionado));
    }

    private void btnImprimeSinVenta_Click(object sender, EventArgs e)
    {
      try
      {
        // Printing without a sale needs at least one line; otherwise a message is shown. Any
        // exception raised while printing is caught here.
        if (dgvTicket.Rows.Count > 0)
        {
          imprimirTicketSinVenta();
        }
        else
        {
          MessageBox.Show(PerformTranslate("COM_IMPRIMIR_SIN_ARTICULOS", TranslationType.TranslatedOne), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.TranslatedOne), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
      catch (Exception)
      {
      }
    }

    private void imprimirTicketSinVenta()
    {
      // Works on a snapshot list of the ticket lines; the tax breakdown is built from that same
      // list, so both agree.
      List<ps_order_detailDTONew> lstProductosNew = ((BindingList<ps_order_detailDTONew>)dgvTicket.DataSource).ToList();     

      CImprimirTicket objCImprimirTicket = new CImprimirTicket(true);
      objCImprimirTicket.BlIva = this.swcImp.Value;
      objCImprimirTicket.DblTotalIva = this.total_paid_tax_incl;
      objCImprimirTicket.DblTotalSinIva = this.total_paid_tax_excl;
      objCImprimirTicket.LstProductosNew = lstProductosNew;
      // No ticket id and zero points are sent, since nothing is being sold.
      objCImprimirTicket.IntIdTicket = "" ;
      objCImprimirTicket.DblPuntos = Decimal.Zero;
      objCImprimirTicket.LstDesgloseImpuestos = Tools.GeneraDesglosesSinVenta(lstProductosNew);
      // The order id and date come from whatever order obPedido currently holds, and the date is
      // formatted with the es-ES culture.
      objCImprimirTicket.StrIdPedido = obPedido.obOrdersDTO.Id_order;
      DateTime dFecha = (System.Convert.ToDateTime(obPedido.obOrdersDTO.Date_add));
      System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("es-ES");
      objCImprimirTicket.StrFecha = dFecha.ToString(info);      
      objCImprimirTicket.ImprimirTicketSinVenta();      
    }

    private void lblTotalTicketCantidad_TextChanged(object sender, EventArgs e)
    {
      // Shrinks the font as the total text grows: more than 17 characters gives 12 pt, 13 to 17
      // gives 14 pt, 9 to 12 gives 18 pt, and 8 or fewer gives 22 pt. "1.234,56 €" has 10
      // characters, so it shows at 18 pt.
      if (lblTotalTicketCantidad.Text.Length > 17)
      {
        lblTotalTicketCantidad.Font = new Font("Arial", 12, FontStyle.Bold);
      }
      else if (lblTotalTicketCantidad.Text.Length > 12)
      {
        lblTotalTicketCantidad.Font = new Font("Arial", 14, FontStyle.Bold);
      } 
      else if (lblTotalTicketCantidad.Text.Length > 8)
      {
        lblTotalTicketCantidad.Font = new Font("Arial", 18, FontStyle.Bold);
      } 
      else
      {
        lblTotalTicketCantidad.Font = new Font("Arial", 22, FontStyle.Bold);
      }
    }

    private void anadir_puntos_fidelizacion()
    {
      Cursor.Current = Cursors.WaitCursor;

      // Loads the loyalty settings for the configured shop group and shop. The customer's points
      // are then selected with the compatibility flag, which is true only when the settings exist
      // and their compatibility is 1.
      obTpv_loyalty_settingDTO = obTpv_loyalty_settingDAO.loadLoyaltySettings(Properties.Settings.Default.intIdShopGroup.ToString(),
                                                                              Properties.Settings.Default.intIdShop.ToString());
      ps_tpv_loyalty_CustomerDTO obTpv_loyalty_customerDTO = Tools.ejecutaConsultaGenericoObjeto<ps_tpv_loyalty_CustomerDTO>(obTpv_loyalty_customerDAO.select(vendedorSeleccionado.idCustomer, (obTpv_loyalty_settingDTO?.compatibility == 1)));
      if (obTpv_loyalty_settingDTO == null || obTpv_loyalty_settingDTO.loyalty_method != 1)
      {
        MessageBox.Show(PerformTranslate("COM_CANJEA_PUNTOS", TranslationType.TranslatedOne), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.TranslatedOne), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }

      if (obTpv_loyalty_customerDTO == null || obTpv_loyalty_customerDTO.points == 0)
      {
        MessageBox.Show(PerformTranslate("COM_SIN_PUNTOS", TranslationType.TranslatedOne), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.TranslatedOne), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      
      // The redemption modal receives the ticket id, the customer and the total with or without
      // tax according to swcImp. On OK, the chosen coupon code is applied through cuponDescuento.
      frmModalCanjearPuntos frmCanjearPuntos = new frmModalCanjearPuntos(intIdTicket, vendedorSeleccionado.idCustomer, swcImp.Value ? total_paid_tax_incl : total_paid_tax_excl);
            
      if(Tools.abrirModal(frmCanjearPuntos) == DialogResult.OK)
      {
        cuponDescuento(-1, -1m, frmCanjearPuntos.cupon.Code);
      }
      focusBuscador();
    }

    private void btnCanjearPuntos_Click(object sender, EventArgs e)
    {
      try
      {
        // Points can be redeemed only when the ticket has lines and the customer is not the
        // default customer; in every other case a message explains why.
        if (dgvTicket.Rows.Count > 0)
        {
          if (obClienteDefecto.id_customer != vendedorSeleccionado.idCustomer)
          {
            anadir_puntos_fidelizacion();
          } 
          else
          {
            MessageBox.Show(PerformTranslate("COM_PUNTOS_CLIENTE_DEFECTO", TranslationType.TranslatedOne), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.TranslatedOne), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }
        }
        else
        {
          MessageBox.Show(PerformTranslate("COM_PUNTOS_SIN_ARTICULOS", TranslationType.TranslatedOne), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.TranslatedOne), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

      }
      catch (Exception)
      {
      }

    }

    private void chkActivarColumnas_CheckedChanged(object sender, EventArgs e)
    {

      // Shows or hides the original-price and reduction columns together and saves the choice to
      // user settings, so it persists after a restart.
      if (chkActivarColumnas.Checked)
      {        
        dgcOriginalPrice.Visible = true;
        dgcReduction.Visible = true;
        Properties.Settings.Default.blActivarColumnaPVP = true;
      }
      else
      {        
        dgcOriginalPrice.Visible = false;
        dgcReduction.Visible = false;        
        Properties.Settings.Default.blActivarColumnaPVP = false;
      }      
      Properties.Settings.Default.Save();
    }

    private void btnAbrirCajonMonedero_Click(object sender, EventArgs e)
    {
      try
      {
        // Before the drawer opens, an event of type 3 is logged with the connection id, employee
        // id and a MySQL-formatted timestamp. If logging or opening throws, the drawer may stay
        // closed and focus still returns to the search box.
        obTerminales.obTpvConnectionEventsDTO = new ps_tpv_connection_eventsDTO();
        obTerminales.obTpvConnectionEventsDTO.Id_tpv_connection = Properties.Settings.Default.strIdConexion;
        obTerminales.obTpvConnectionEventsDTO.Id_employee = Properties.Settings.Default.strIdEmpleado;
        obTerminales.obTpvConnectionEventsDTO.Event_value = "0";
        obTerminales.obTpvConnectionEventsDTO.Event_type = 3.ToString();
        obTerminales.obTpvConnectionEventsDTO.Event_description = "Apertura cajón";
        obTerminales.obTpvConnectionEventsDTO.Date = CTime.toMysqlDateTime(DateTime.Now);
        obTerminales.GuardarEvento();

        CImprimirTicket objTicket = new CImprimirTicket(true);
        objTicket.AbrirCajonMonedero();

      }
      catch (Exception)
      {       
      }
      focusBuscador();
    }

    /// <summary>
    /// Turns null into an empty string and otherwise escapes the value with
    /// MySqlHelper.EscapeString, for use inside the single-quoted literals of the queries above.
    /// </summary>
    private static string escaparSql(string strValor)
    {
      return strValor == null ? "" : global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(strValor);
    }
  }
}
