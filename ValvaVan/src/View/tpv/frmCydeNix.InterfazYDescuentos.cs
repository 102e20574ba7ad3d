/*
 * Handles part of the point-of-sale ticket form: switching between online and offline (local)
 * database mode, setting which toolbar buttons show from permissions and settings, bringing up an
 * on-screen keyboard, merging repeated products into one ticket line, and working out discounts.
 * The ticket grid's BindingList of order detail lines is the shared state. The discount code uses
 * it to find coupon lines, which have a negative product id, and to work out each product's share
 * of order-level discounts. Settings.Default flags decide the mode and whether a sync is already
 * in progress.
 */
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using BarcodeLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.ViewModel;
using System.IO.Compression;
using HtmlAgilityPack;
using ValvaVan.View.Generics;
using ValvaVan.View.Tpv;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNix : FormBase
    {
        /// <summary>
        /// The mode cannot change while the ticket has lines. In that case the switch is set back
        /// to match blIsEmbedded, so it keeps showing the current mode rather than the one the user
        /// clicked.
        /// </summary>
        private void swcCambiarModo_Click(object sender, EventArgs e)
        {           
          
            if (dgvTicket.Rows.Count > 0)
            {
                MessageBox.Show("No es posible cambiar el modo de conexión con productos en el ticket", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (Settings.Default.blIsEmbedded)
                {
                    swcCambiarModo.Value = true;
                }
                else
                {
                    swcCambiarModo.Value = false;
                }
            }
            else
            {
                try
                {
                    if (Tools.CheckForInternetConnection())
                    {
                        sincronizarDAO obsincronizarDAO = new sincronizarDAO();
                        // blEjecutandoSincronizacion is saved to settings and works as a busy
                        // flag. It is set before the sync dialog opens and cleared afterwards, and
                        // the catch block clears it too, so a failed switch does not block later
                        // attempts.
                        if (!Settings.Default.blEjecutandoSincronizacion)
                        {

                            Settings.Default.blEjecutandoSincronizacion = true;
                            Settings.Default.Save();

                            // The offline database folder is looked for under the root of the
                            // current drive, for example C:\ValvaVan\basedir when running from any
                            // folder on C:. The Activated handler uses the same check.
                            if (Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir"))
                            {
                                // Embedded true means the form is on the local database, so this
                                // branch syncs first and then connects online. The other branch
                                // syncs and then connects locally. The sync button only shows in
                                // local mode.
                                if (Settings.Default.blIsEmbedded)
                                {
                                    frmSincronizar frmSincronizar = new frmSincronizar(false, true);
                                    frmSincronizar.ShowDialog();
                                    obsincronizarDAO.conectaOnline();
                                    swcCambiarModo.Value = false;
                                    btnSincronizar.Visible = false;
                                }
                                else
                                {
                                    frmSincronizar frmSincronizar = new frmSincronizar(false, false);
                                    frmSincronizar.ShowDialog();
                                    obsincronizarDAO.conectaLocal();
                                    swcCambiarModo.Value = true;
                                    btnSincronizar.Visible = true;
                                }

                            }
                            else
                            {
                                MessageBox.Show("Debe crear primero la base de datos offline", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }

                            Settings.Default.blEjecutandoSincronizacion = false;
                            Settings.Default.Save();
                        }
                        else
                        {
                            MessageBox.Show("Debe esperar que finalice el proceso de sincronizacióm para poder realizar el cambio", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                    else
                    {
                        MessageBox.Show("Necesita acceso a internet para poder cambiar el modo de conexión", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                catch (Exception)
                {

                    MessageBox.Show("Se ha producido un fallo, vuelva a intentarlo de nuevo", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Settings.Default.blEjecutandoSincronizacion = false;
                    Settings.Default.Save();
                }
            }
            lblNombreCliente.Focus();
        }

        /// <summary>
        /// Runs each time the form becomes active, so switch and button state are rebuilt from
        /// settings every time. A missing offline folder hides both controls even when sync is
        /// turned on.
        /// </summary>
        private void frmCydeNix_Activated(object sender, EventArgs e)
        {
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
            }

            if (!Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir"))
            {
                swcCambiarModo.Visible = false;
                btnSincronizar.Visible = false;
            }


        }

        private void btnTeclado_Click(object sender, EventArgs e)
        {
           

            // The alternative path sends Win+Ctrl+O as simulated key presses, which Windows uses
            // to toggle its On-Screen Keyboard. The other path ends any running TabTip processes
            // and then starts TabTip.exe again from the fixed ink folder.
            if (Settings.Default.blAlternativeKeyboard)
            {
                Keyboard.KeyDown(Keys.LWin);
                Keyboard.KeyDown(Keys.ControlKey);
                Keyboard.KeyDown(Keys.O);

                Keyboard.KeyUp(Keys.LWin);
                Keyboard.KeyUp(Keys.ControlKey);
                Keyboard.KeyUp(Keys.O);

            }
            else
            {
                foreach (Process p in Process.GetProcessesByName("TabTip"))
                    p.Kill();

                Process.Start(Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            }
            txtBuscador.Focus();
        }

        /// <summary>
        /// Adds quantity to the ticket line that has the same product_id and product_attribute_id,
        /// and recalculates both totals from the unit prices. Example: an existing 2 × 0.10 plus
        /// quantity 1 gives 3 and a total of 0.30. With no match, the passed line gets the quantity
        /// and is added.
        /// </summary>
        public void existeBolsa(decimal quantity, ps_order_detailDTONew detalles)
        {
            ps_order_detailDTONew bolsaTrobada = null;

            decimal count = quantity;

            try
            {
                if ((dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Count > 0)
                {
                    // SingleOrDefault throws if two lines match. The catch then shows the
                    // exception message and nothing is added.
                    bolsaTrobada = (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Where(r => r.product_id == detalles.product_id && r.product_attribute_id == detalles.product_attribute_id).SingleOrDefault();

                }

                if (bolsaTrobada != null)
                {
                    bolsaTrobada.product_quantity = bolsaTrobada.product_quantity + count;
                    bolsaTrobada.total_price_tax_excl = bolsaTrobada.product_quantity * bolsaTrobada.unit_price_tax_excl;
                    bolsaTrobada.total_price_tax_incl = bolsaTrobada.product_quantity * bolsaTrobada.unit_price_tax_incl;


                }
                else
                {

                    detalles.product_quantity = count;
                    (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(detalles);
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Permissions can only hide or disable controls here. The only exception is btnEditar,
        /// which superusers see, and even then it is hidden again without the "-Configurar TPV"
        /// permission.
        /// </summary>
        private void ModificarInterfaz()
        {
            dgvTicket.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dgvTicket.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            if (Settings.Default.moduloPpropeties)
            {
                Tools.checkmodulePproperties();
            }

            // Vouchers and budget tickets stay available if either of the two permission checks
            // passes, which differ only in their second argument.
            if (!Tools.TienePermiso("--Vales de descuento", true, true, true) && !Tools.TienePermiso("--Vales de descuento", false, true, true))
            {
                btnVales.Enabled = false;

            }

            if (!Tools.TienePermiso("--Ticket presupuesto", true, true, true) && !Tools.TienePermiso("--Ticket presupuesto", false, true, true))
            {
                btnImprimeSinVenta.Visible = false;

            }

            if (!Tools.TienePermiso("--Descuento manual", true, true, true))
            {
                btnDescuento.Visible = false;
            }

            if (!Tools.TienePermiso("--Producto manual", true, true, true))
            {
                btnNuevaLinea.Visible = false;
            }

            if (!Settings.Default.blSuperUser)
            {
                btnEditar.Visible = false;
            }
            else
            {
                btnEditar.Visible = true;
            }

            if (!Tools.TienePermiso("-Configurar TPV", true, true, true))
            {
                btnEditar.Visible = false;
            }

            if (!Tools.TienePermiso("--Datos de clientes", true, true, true))
            {
                btnCrearCliente.Enabled = false;
            }

            if (obTPV_Specific_ConfigDTO.ticket_variable == 1)
            {
                dgvTicket.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvTicket.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            }



        }

        /// <summary>
        /// Returns coupon lines (negative product_id) with fixed-amount lines first and then
        /// percentage lines, in grid order within each group. decimal.Parse throws if any ticket
        /// line's product_id is not numeric.
        /// </summary>
        List<ps_order_detailDTONew> get_ordered_cupons()
        {
            var d = dgvTicket.DataSource as BindingList<ps_order_detailDTONew>;
            List<ps_order_detailDTONew> fixed_dis_list = d.Where(r => decimal.Parse(r.product_id) < 0 && r.reduction_amount != 0).ToList();
            List<ps_order_detailDTONew> porcentual_dis_list = d.Where(r => decimal.Parse(r.product_id) < 0 && r.reduction_percent != 0).ToList();
            return fixed_dis_list.Concat(porcentual_dis_list).ToList();
        }

        /// <summary>
        /// Grid columns are read by position: 0 row, 1 name, 3 quantity, 7 product id, 8 attribute
        /// id. If any selected row has product id -2, it refuses and shows a message before any
        /// dialog opens.
        /// </summary>
        private bool crearDescuentoDeProductos()
        {
            bool descuentoSobreProducto = false;

            foreach (DataGridViewRow row in dgvTicket.SelectedRows)
            {
                if (row.Cells[7].Value.ToString() == "-2")
                {
                    MessageBox.Show(new FormBase().PerformTranslate("NO_SE_PUEDEN_CREAR_DESCUENTOS_SOBRE_DESCUENTOS"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            frmModalDescuentosNew ventanaModalD = null;

            Cursor.Current = Cursors.WaitCursor;
            string nombreProducto = null;
            string productoId = null;
            string productoAttributoId = null;
            int posicionLinea = -1;
            decimal cantidad = -1;
            
            if (dgvTicket.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvTicket.SelectedRows)
                {

                    nombreProducto = row.Cells[1].Value.ToString();
                    productoId = row.Cells[7].Value.ToString();
                    productoAttributoId = row.Cells[8].Value.ToString();
                    posicionLinea = row.Cells[0].RowIndex;

                    cantidad = Convert.ToDecimal(row.Cells[3].Value.ToString());

                    // Each dialog is given the previous one (null for the first), so the dialogs
                    // for several selected rows are linked.
                    frmModalDescuentosNew descuentosVentanaModal = new frmModalDescuentosNew(intIdTicket,
                                            vendedorSeleccionado.idCustomer,
                                            productoId,
                                            nombreProducto,
                                            productoAttributoId,
                                            existe_descuento_sobre_total,
                                            ventanaModalD);

                    ventanaModalD = descuentosVentanaModal;

                    if (Tools.abrirModal(descuentosVentanaModal) == DialogResult.OK)
                    {
                        existe_descuento_sobre_total = false;
                        // A discount over the whole order is stored with position -1. A coupon
                        // code is recorded only the first time, together with the row count at
                        // that moment.
                        posicionLinea = descuentosVentanaModal.descuento_sobre_total ? -1 : posicionLinea;
                        if (!discount_cupons.ContainsKey(descuentosVentanaModal.cupon.Code))
                            discount_cupons[descuentosVentanaModal.cupon.Code] = new Tuple<int, int>(posicionLinea, dgvTicket.RowCount);

                        cuponDescuento(posicionLinea, cantidad, descuentosVentanaModal.cupon.Code, false);

                        // A whole-order or cheapest-product discount applies once, so the loop
                        // stops and returns true. Product discounts go on to the next selected
                        // row, and so does a cancelled dialog, after the search box is focused.
                        if (descuentosVentanaModal.descuento_sobre_total || descuentosVentanaModal.descuento_producto_mas_barato)
                        {
                            descuentoSobreProducto = true;
                            break;
                        }
                        else
                            continue;
                    }
                    else
                    {
                        focusBuscador();
                        continue;
                    }
                    
                }
            }

            return descuentoSobreProducto;
        }



        /// <summary>
        /// Este metodo calcula el descuento total del pedido y se los reparte a cada producto.
        /// El descuento puede ser un cupón de descuento, un descuento manual general o un descuento manual por producto
        /// </summary>
        /// <param name="posicionLinea"> Posicion en el ticket del producto sobre el que se aplica el descuento, en caso de ser -1, aplica sobre la venta general</param>
        private void calcularDescuento(int posicionLinea, ps_order_detailDTONew product, decimal descuentoPedido_iva_incl, decimal descuentoPedido_iva_incl_dev, decimal descuentos_generales_porcentuales, decimal total_descuentos_porcentuales_generales_dev, decimal totalPedido_iva_incl, decimal total_productos_iva_incl_dev)
        {

            // Result is a percentage kept in calculated_porcentual_discount. The field is reset
            // first and stays 0 for lines with a zero total.
            var total_discount_cupons_tmp = get_ordered_cupons();

            decimal porcentualDescuentoNormales = 0;
            decimal porcentualDescuentoDev = 0;

            product.calculated_porcentual_discount = 0;

            if (product.total_price_tax_incl == 0)
            {
                product.calculated_porcentual_discount = 0;
                return;
            }
            else
            {
                foreach (ps_order_detailDTONew r in total_discount_cupons_tmp)
                {
                    // Matching is done by checking whether the coupon line's name contains the
                    // product name. Each match adds its amount as a percent of the rounded line
                    // total, plus quantity times reduction_percent. Example: amount 2 on a 20.00
                    // line with quantity 1 and 5% gives 10 + 5 = 15.
                    if (r.product_name.Contains(product.product_name) && r.reduction_percent != 0)
                    {
                        product.calculated_porcentual_discount += 100 * (r.reduction_amount / decimal.Round(product.total_price_tax_incl, 2)) + (r.product_quantity * r.reduction_percent);

                    }
                }
            }

            if (product.is_lansato_return)
            {                
                decimal proporcion = Math.Abs(product.total_price_tax_incl / total_productos_iva_incl_dev);
                 porcentualDescuentoDev = decimal.Round(100 * proporcion * descuentoPedido_iva_incl_dev / product.total_price_tax_incl, 2);

                product.calculated_porcentual_discount += porcentualDescuentoDev;

                product.calculated_porcentual_discount = decimal.Round(product.calculated_porcentual_discount + total_descuentos_porcentuales_generales_dev, 2);

            }
            else
            {               
                decimal proporcion = Math.Abs(product.total_price_tax_incl / totalPedido_iva_incl);
                 porcentualDescuentoNormales = decimal.Round(100 * proporcion* descuentoPedido_iva_incl / product.total_price_tax_incl, 2);

                product.calculated_porcentual_discount += porcentualDescuentoNormales;
                // The general percentage discount is added after the proportional share, and the
                // sum is rounded to two decimals.
                product.calculated_porcentual_discount = decimal.Round(product.calculated_porcentual_discount + descuentos_generales_porcentuales, 2);

            }
        }

        /// <summary>
        /// Sends the current order, the selected seller, a copy of all ticket lines and the
        /// terminal id to TicketBaiDAO.saveData. int.Parse throws if Id_tpv is not numeric.
        /// </summary>
        private void VerifactuProcess()
        {
            TicketBaiDAO.saveData(obPedido, vendedorSeleccionado, (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList(), int.Parse(obTPV.Id_tpv));
        }

        private void comprobarDescuento()
        {
        }

        private void addAutomaticVouchers() {
        }

        /// <summary>
        /// The designer components are disposed only during explicit disposal, not finalization.
        /// The base form is always disposed after them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
