/*
 * Handles the ticket-area buttons of a point-of-sale form: cancelling the current ticket, adding
 * manual lines, toggling printing, parking and recovering tickets stored through CTicketsXml,
 * opening past tickets for reprint, switching seller and loading that seller's customer, plus some
 * paint and hover handlers. The current ticket lives in dgvTicket, whose DataSource is a
 * BindingList<ps_order_detailDTONew>, and most handlers cast it to that type. Parked tickets are
 * shown in pages. cantidadTicketsMostrables sets how many buttons fit, CalcularPaginadoTickets
 * resets to page 1 and sets the page count, and mostrarPaginaTicketsAparcados rebuilds the buttons
 * for the current page. blTicketRecuperado and strTicketRecuperado record that the lines on the
 * grid came from a parked ticket.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View.Generics;
using ValvaVan.Controller.Clientes;
using ValvaVan.SharedServices.Core.Classes;

#endregion

namespace ValvaVan.View.Tpv
{
public partial class frmCydeNixTableta : FormBase
{
        #region MÉTODOS

        #region BOTONES

        private void btnCancelarTicket_Click(object sender, EventArgs e)
        {
            // Only a Yes answer clears anything; any other answer leaves the ticket as it is, and
            // the handler just returns focus to the search box at the end.
            DialogResult dialogResult = MessageBox.Show(PerformTranslate("TPV_ESTA_SEGURO_CANCELAR_TICKET", (TranslationType) 19, 0), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", (TranslationType) 19, 0), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dialogResult == DialogResult.Yes)
            {
                // The waiting form covers both the cancel and the product reload, and is hidden
                // again at the end of this block.
                frmWaiting.mostrar();
                cancelarTicket();
                // Coupons and the total-discount flag are reset along with the lines so that no
                // discount carries over into the next ticket.
                discount_cupons.Clear();
                existe_descuento_sobre_total = false;

                // A category id of "0" is replaced by the root category from obCategorias before
                // the products are reloaded, so the product page never loads with that id.
                if (strIdCategoriaPulsada == "0")
                    strIdCategoriaPulsada = obCategorias.getRoot();
                dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                mostrarPaginaProductos();
                dgvTicket.ClearSelection();
                frmWaiting.ocultar();
            }
            focusBuscador();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Each click only flips the flag. Nothing is printed in this handler.
            blImprimirTicket = !blImprimirTicket;
            focusBuscador();
        }

        /// <summary>
        /// Añade una nueva línea al ticket
        /// </summary>
        private void btnNuevaLinea_Click(object sender, EventArgs e)
        {
            // The dialog receives the value of swcImp and the selected seller's customer id, so
            // vendedorSeleccionado must already be set.
            frmNuevaLineaManual formNuevaLinea = new frmNuevaLineaManual(swcImp.Value, vendedorSeleccionado.idCustomer, false);
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(formNuevaLinea) == DialogResult.OK)
                {
                    // The new line is stamped with this terminal's shop and warehouse, then
                    // appended to the grid's BindingList, which updates the grid. The totals are
                    // recomputed afterwards.
                    formNuevaLinea.producto.id_shop = this.obTPV.Id_shop;
                    formNuevaLinea.producto.id_warehouse = this.obTPV.Id_warehouse;
                    ((BindingList<ps_order_detailDTONew>)dgvTicket.DataSource).Add(formNuevaLinea.producto);
                    calcularTotalVendedor();
                }
            
        }

        private void frmCydeNix_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With lines on the grid, closing asks first. Yes cancels the ticket and lets the form
            // close; No sets e.Cancel, which keeps the form open.
            if (dgvTicket.Rows.Count > 0)
            {
                DialogResult dialogResult = MessageBox.Show(PerformTranslate("TPV_HAY_TICKET_ABIERTO", (TranslationType) 19, 0), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", (TranslationType) 19, 0), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    this.cancelarTicket();
                }
                else
                {
                    focusBuscador();
                    e.Cancel = true;
                }
            }
        }

        private void btnSubirPaginaTicket_Click(object sender, EventArgs e)
        {
            // Page numbers start at 1 and moving up stops there. Page 2 goes to 1, but page 1
            // stays at 1. The page is redrawn even when it does not change.
            if (intPaginaTicketActual - 1 > 0)
                intPaginaTicketActual -= 1;
            CTicketsXml obTicketsXml = new CTicketsXml();
            mostrarPaginaTicketsAparcados(obTicketsXml);
        }

        private void flpTicketsAparcados_Paint(object sender, PaintEventArgs e)
        {
        }

        private void btnBajarPaginaTicket_Click(object sender, EventArgs e)
        {
            // Moving down stops at intPaginaTicketMaxima, which CalcularPaginadoTickets sets.
            if (intPaginaTicketActual + 1 <= intPaginaTicketMaxima)
                intPaginaTicketActual += 1;
            CTicketsXml obTicketsXml = new CTicketsXml();
            mostrarPaginaTicketsAparcados(obTicketsXml);
        }

        private void cantidadTicketsMostrables()
        {
            int intHeightFlp = flpTicketsAparcados.Height;
            // Integer division drops any partial button. A 500 px panel with a 60 px maximum
            // ticket height gives 8 buttons per page.
            intCantidadTicketsMostrables = intHeightFlp / alturaMaximaTicketAparcado;
        }

        private void CalcularPaginadoTickets()
        {
            intPaginaTicketActual = 1;
            int intTotalTickets = obTicketsAparcados.cargarTickets().Count;
            // This is a ceiling division: (total - 1) / perPage + 1. With 17 tickets and 8 per
            // page, 16 / 8 = 2, plus 1 gives 3 pages. With 16 tickets it gives 2 pages. With 0
            // tickets, -1 / 8 truncates to 0, so there is 1 page. A per-page count of 0 also
            // yields 1 page.
            intPaginaTicketMaxima = intCantidadTicketsMostrables > 0 ? (intTotalTickets - 1) / intCantidadTicketsMostrables : 0;
            intPaginaTicketMaxima += 1;
        }

        private void btnTicketsAparcados_Click(object sender, EventArgs e)
        {
            if (!pnlTicketsAparcados.Visible)
            {
                // The panel is sized first. The per-page count, the page count and the drawing
                // then follow in that order, because each later step reads fields set by the one
                // before it.
                pnlTicketsAparcados.Width = 132;
                pnlTicketsAparcados.Height = tlpTicketTecladoResumenYOpciones.Height;
                cantidadTicketsMostrables();
                CalcularPaginadoTickets();
                CTicketsXml obTicketsXml = new CTicketsXml();
                flpTicketsAparcados.Controls.Clear();
                mostrarPaginaTicketsAparcados(obTicketsXml);
                pnlTicketsAparcados.Visible = true;
            }
            else
            {
                // A second click only hides the panel. Its buttons are cleared and rebuilt the
                // next time it opens.
                pnlTicketsAparcados.Visible = false;
            }
        }

        private void mostrarPaginaTicketsAparcados(CTicketsXml obTicketsXml)
        {
            // Loads the "ventana" section of default.xml and selects btnCambiarCliente's entry.
            // The parked-ticket buttons below take their BackColor, Font and ForeColor from that
            // entry.
            obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
            obXml.getElemento(btnCambiarCliente.Name);

            flpTicketsAparcados.Controls.Clear();

            // The range is start inclusive to end exclusive, with end capped at the ticket count.
            // Page 2 with 8 per page gives 8..16; with 11 tickets, end becomes 11 and three
            // buttons are shown.
            int start = (intPaginaTicketActual - 1) * intCantidadTicketsMostrables;
            int end = (intPaginaTicketActual - 1) * intCantidadTicketsMostrables + intCantidadTicketsMostrables;
            if (end > obTicketsXml.cargarTickets().Count)
                end = obTicketsXml.cargarTickets().Count;

            var tickets = obTicketsXml.cargarTickets();
            // start is recomputed here with the same value and then used as the loop index into
            // tickets.
            for (start = (intPaginaTicketActual - 1) * intCantidadTicketsMostrables; start < end; start++)
            {
                Button btnTicketAparcado = new Button();
                btnTicketAparcado.BackgroundImageLayout =
                    ((System.Windows.Forms.ImageLayout)(System.Windows.Forms.ImageLayout.Stretch));
                btnTicketAparcado.Dock = DockStyle.Top;
                btnTicketAparcado.FlatAppearance.BorderColor =
                    System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))),
                                                  ((int)(((byte)(89)))));
                btnTicketAparcado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btnTicketAparcado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                btnTicketAparcado.Location = new System.Drawing.Point(31, 1);
                btnTicketAparcado.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
                btnTicketAparcado.Name = "btnTicketAparcado";
                // Each button fills the panel width and is alturaMaximaTicketAparcado high, which
                // matches the division used in cantidadTicketsMostrables.
                btnTicketAparcado.Size = new System.Drawing.Size(flpTicketsAparcados.Width, alturaMaximaTicketAparcado);
                btnTicketAparcado.TabIndex = 12;
                btnTicketAparcado.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
                btnTicketAparcado.UseVisualStyleBackColor = true;
                // Every button opens recuperarTicket_Click. The ticket name stored in Tag below is
                // how that handler knows which ticket to load.
                btnTicketAparcado.Click += new System.EventHandler(this.recuperarTicket_Click);
                btnTicketAparcado.BackColor = obXml.getColor("BackColor");
                btnTicketAparcado.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 6F,
                                                                 System.Drawing.FontStyle.Regular);
                btnTicketAparcado.ForeColor = obXml.getColor("ForeColor");
                btnTicketAparcado.Visible = true;
                try
                {
                    // The caption is the name, the "empleado" attribute and the "date" attribute
                    // as a short date. In the date, '.' is replaced by ':' before parsing. A
                    // missing attribute or an unparsable date goes to the catch block, which logs
                    // the error and still adds the button, captioned with the name only.
                    btnTicketAparcado.Text = tickets.ElementAt(start).Name + "\n" + tickets.ElementAt(start).Attributes["empleado"].Value + "\n"+ DateTime.Parse(tickets.ElementAt(start).Attributes["date"].Value.Replace('.' , ':')).ToShortDateString();
                    btnTicketAparcado.Tag = tickets.ElementAt(start).Name;
                    flpTicketsAparcados.Controls.Add(btnTicketAparcado);
                }
                catch (Exception ex)
                {
                    CAppLogAndDebug.writeLine("Error en creación del botón de ticket, CTcketsXml:" + ex.Message, true, true);
                    btnTicketAparcado.Text = tickets.ElementAt(start).Name;
                    btnTicketAparcado.Tag = tickets.ElementAt(start).Name;
                    flpTicketsAparcados.Controls.Add(btnTicketAparcado);
                }
            }
        }

        private void recuperarTicket_Click(object sender, EventArgs e)
        {
            // The panel is hidden and the form repainted before any of the dialogs below appear.
            pnlTicketsAparcados.Visible = false;
            this.Refresh();
            Button btnTicket = (Button)sender;
            CTicketsXml obTicketsXml = new CTicketsXml();
            // There are three cases. If the grid has lines that were not recovered, the user is
            // asked to park them. If it has lines from a recovered ticket, the same is offered
            // with a different message, and cancelling the name dialog aborts. If the grid is
            // empty, nothing is asked and loading follows directly.
            if ((dgvTicket.Rows.Count > 0) && (blTicketRecuperado == false))
            {
                DialogResult result = MessageBox.Show(PerformTranslate("TPV_PRODUCTOS_EN_TICKET_APARCADO", (TranslationType) 19, 0), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", (TranslationType) 19, 0), MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    frmAparcarTicket formAparcar = new frmAparcarTicket();
                    formAparcar.StartPosition = FormStartPosition.CenterScreen;
                    Cursor.Current = Cursors.WaitCursor;
                    if (Tools.abrirModal(formAparcar) == DialogResult.OK)
                    {
                        // An empty ticket name is saved as "Default".
                        if (CValidations.isVoid(formAparcar.strNombreTicket))
                            obTicketsXml.nuevoTicket("Default", (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                        else
                            obTicketsXml.nuevoTicket(formAparcar.strNombreTicket, (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                        limpiarTicket();
                    }
                }
                else
                    btnCancelarTicket.PerformClick();
            }
            else
            {
                if ((dgvTicket.Rows.Count > 0) && (blTicketRecuperado == true))
                {
                    DialogResult result = MessageBox.Show(PerformTranslate("TPV_PRODUCTOS_EN_TICKET_RECUPERADO",(TranslationType) 19, 0),PerformTranslate("TPV_PELDAZA_MESSAGE_BOX",(TranslationType)19,0), MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        frmAparcarTicket formAparcar = new frmAparcarTicket();
                        formAparcar.StartPosition = FormStartPosition.CenterScreen;
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(formAparcar) == DialogResult.OK)
                        {
                            if (CValidations.isVoid(formAparcar.strNombreTicket))
                                obTicketsXml.nuevoTicket("Default", (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                            else
                                obTicketsXml.nuevoTicket(formAparcar.strNombreTicket, (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                            limpiarTicket();
                        }
                        else
                            return;
                    }
                    else
                        btnCancelarTicket.PerformClick();
                    this.focusBuscador();
                    this.dgvTicket.ClearSelection();
                }
            }

            // The parked ticket is loaded only when the grid ended up empty after the steps above.
            if (dgvTicket.Rows.Count == 0)
            {
                // The total-discount state is reset before the parked lines are loaded.
                blDescuentoAlTotal = false;
                intCantidadDescuentosTotal = 0;
                // Lines are looked up by the name kept in the button's Tag. On success the grid
                // gets a new BindingList, the parked entry is deleted from storage and the totals
                // are recomputed. A null result loads nothing, yet the ticket is still marked as
                // recovered below.
                List<ps_order_detailDTONew> lineasTicket = obTicketsXml.CargarLineasTicketNew(btnTicket.Tag.ToString());
                if (lineasTicket != null)
                {
                    dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(lineasTicket);
                    obTicketsXml.BorrarTicket(btnTicket.Tag.ToString());
                    calcularTotalVendedor();
                }
                // The parked-tickets button shows how many tickets remain parked.
                btnTicketsAparcados.Text = obTicketsAparcados.cargarTickets().Count.ToString();
                strTicketRecuperado = btnTicket.Tag.ToString();
                // Setting this flag makes the next recovery take the "recovered ticket" message
                // path instead of the first one.
                blTicketRecuperado = true;
                focusBuscador();
            }
        }

        private void btnCobrarDeuda_Paint(object sender, PaintEventArgs e)
        {
            var btn = (Button)sender;
            var btnFontForeColorBrush = new SolidBrush(btn.ForeColor);
            var stFormat = new StringFormat();
            stFormat.Alignment = StringAlignment.Center;
            stFormat.LineAlignment = StringAlignment.Center;
            // On the first paint the caption is moved from Text into Tag and Text is cleared, so
            // the control does not draw its own text. Every paint then draws Tag centred in the
            // clip rectangle. To change the caption, update Tag rather than Text.
            if (btnCobrarDeuda.Tag == null || String.IsNullOrEmpty(btnCobrarDeuda.Tag.ToString()))
            {
                btnCobrarDeuda.Tag = btnCobrarDeuda.Text;    
            }
            string txt = btnCobrarDeuda.Tag.ToString();
            btnCobrarDeuda.Text = String.Empty;
            e.Graphics.DrawString(txt, btn.Font, btnFontForeColorBrush, e.ClipRectangle, stFormat);
            // The brush and the format are created and disposed on each paint.
            btnFontForeColorBrush.Dispose();
            stFormat.Dispose();
        }

        private void btnCobrarDeuda_EnabledChanged(object sender, EventArgs e)
        {
            // Disabled shows grey; enabled copies the ForeColor of btnAbrirCajonMonedero2. The
            // Paint handler draws with ForeColor, so this also sets the colour of the custom-drawn
            // caption.
            btnCobrarDeuda.ForeColor = !btnCobrarDeuda.Enabled ? ColorTranslator.FromHtml("#454545"):btnAbrirCajonMonedero2.ForeColor;
        }

        private void pnlTotales_Click(object sender, EventArgs e)
        {
            try
            {
                bool blCorrecto = false;
                bool blPedirConfirmacionBorrado = false;
                // With an empty grid, the past-ticket list opens directly. Otherwise the user must
                // agree to discard the current ticket first, and declining does nothing.
                if (dgvTicket.Rows.Count == 0)
                {
                    blCorrecto = true;
                }
                else
                {
                    DialogResult result = MessageBox.Show(PerformTranslate("TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO", (TranslationType) 19, 0), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", (TranslationType) 19, 0), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        blCorrecto = true;
                        blPedirConfirmacionBorrado = true;
                    }
                    else
                        blCorrecto = false;
                }

                if (blCorrecto)
                {
                    if (blPedirConfirmacionBorrado)
                    {
                        // The discard matches the cancel button's steps, without its confirmation
                        // or the waiting form.
                        cancelarTicket();
                        if (strIdCategoriaPulsada == "0")
                        {
                            strIdCategoriaPulsada = obCategorias.getRoot();
                        }
                        dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                        mostrarPaginaProductos();
                        dgvTicket.ClearSelection();
                    }
                    // bl_reimprimir stays true while the dialog and ticketAntiguo run. The empty
                    // catch lets execution reach the reset at the end, even after an exception.
                    bl_reimprimir = true;
                    Cursor.Current = Cursors.WaitCursor;
                    // The dialog is opened for this terminal's id. On OK, the dialog itself is
                    // passed to ticketAntiguo.
                    frmModalTicketsTPV f = new frmModalTicketsTPV(this.obTPV.Id_tpv, false);
                    f.StartPosition = FormStartPosition.CenterScreen;
                    if (Tools.abrirModal(f) == DialogResult.OK)
                    {
                        ticketAntiguo(f);
                    }
                }
            }
            catch (Exception)
            {
            }
            bl_reimprimir = false;
        }

        private void imageButton28_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Se encarga de visualizar los datos del cliente del vendedor seleccionado
        /// </summary>
        private void cargar_cliente_vendedor()
        {
            // The seller's own customer is used only when the name, customer id and group id are
            // all non-empty. Otherwise the default customer below is used. A null value is not
            // equal to "" and passes this check.
            String strNombre = vendedorSeleccionado.nombreCliente;
            String strIdCustomer = vendedorSeleccionado.idCustomer;
            String strIdGroupCustomer = vendedorSeleccionado.idGroupCustomer;
            if (strNombre != "" && strIdCustomer != "" && strIdGroupCustomer != "")
            {
                nombreCliente(vendedorSeleccionado.nombreCliente);
                cbxDirecciones.Enabled = true;
                // The customer's addresses are bound with alias as the display text and id_address
                // as the value, and the seller's stored address is preselected.
                cbxDirecciones.DataSource =
                    obDirecciones.cargarIdCliente(vendedorSeleccionado.idCustomer);
                cbxDirecciones.DisplayMember = "alias";
                cbxDirecciones.ValueMember = "id_address";
                Tools.seleccionarValor(cbxDirecciones, vendedorSeleccionado.idAddressCustomer);
                // The customer id, with null turned into "", is escaped with
                // MySqlHelper.EscapeString before it is concatenated into the query.
                string strIdClienteSeguro = MySql.Data.MySqlClient.MySqlHelper.EscapeString(vendedorSeleccionado.idCustomer ?? "");
                // The debt button is enabled only when a customer_credit row exists for this
                // customer with balance_actual other than '0'. The table name carries the
                // strBDPrefix setting.
                if (ObConsultar.ejecutarMainSQL("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "customer_credit where id_customer = '" + strIdClienteSeguro + "' AND balance_actual != '0'").Rows.Count > 0)
                {
                    btnCobrarDeuda.Enabled = true;
                }
                else
                {
                    btnCobrarDeuda.Enabled = false;
                }
                focusBuscador();
                return;
            }
            
            // Default-customer path: addresses are loaded only when the blSEPA setting is on, and
            // the debt button always ends up disabled.
            nombreCliente(obClienteDefecto.nombre);
            // Cargamos la dirección del cliente si está activada la configuración de SEPA

            if (ValvaVan.Properties.Settings.Default.blSEPA)
            {
                cbxDirecciones.DataSource =
                    obDirecciones.cargarIdCliente(obClienteDefecto.id_customer);
                cbxDirecciones.DisplayMember = "alias";
                cbxDirecciones.ValueMember = "id_address";
                Tools.seleccionarValor(cbxDirecciones, obClienteDefecto.id_address);
            }
            else
            {
                cbxDirecciones.Enabled = false;
                cbxDirecciones.DataSource = null;
            }

            // When there are no addresses, the country and state come from configuration, unless
            // the country value is "-1". With SEPA off the list was unbound just above, so this
            // branch runs.
            if (cbxDirecciones.Items.Count == 0)
            {
                //Si el cliente no tiene dirección, subimos las variables iniciales del pais y region                
                String id_country = obConfiguration.getValue("PS_SHOP_COUNTRY_ID");
                if (id_country != "-1")
                {
                    obClienteDefecto.id_country = id_country;
                    obClienteDefecto.id_state = obConfiguration.getValue("PS_SHOP_STATE_ID");
                }
            }
            btnCobrarDeuda.Enabled = false;
            focusBuscador();
        }

        /// <summary>
        /// Al cambiar de vendedor funciona
        /// </summary>
        private void cmbVendedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first selection change is ignored, so the initial binding of the combo does not
            // reset the ticket.
            if (primeraEjecucion)
            {
                primeraEjecucion = false;
                return;
            }
            // Cargamos la clase de vendedor seleccionado y limpiamos punto de venta
            vendedorSeleccionado = ((BindingList<ps_sellerDTO>)cmbVendedor.DataSource).Where(r => r.id_seller == cmbVendedor.SelectedValue.ToString()).SingleOrDefault();
            dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());

            //Cargamos el cliente del vendedor que apunte al vendedorSeleccionado

            cargar_cliente_vendedor();

            //Comprabamos si hay productos aparcados correspondiente al vendedor, si hay alguno lo recuperamos
            cargar_ticket_vendedor();
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // Tag holds the original image while the mouse is over the button, and this restores
            // it. These hover handlers therefore suit only buttons that use Tag for nothing else.
            var btn = (Button)sender;
            if (btn.Tag != null)
            {
                btn.ForeColor = global::System.Drawing.Color.White;
                btn.Image = (System.Drawing.Image)btn.Tag;
            }
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            if (btn.Image != null)
            {
                // The original image is saved in Tag before being swapped for a recoloured copy.
                // Buttons without an image are left untouched.
                btn.Tag = btn.Image;
                btn.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }

        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            // The settings flag blocks a second synchronisation while one is running. Otherwise
            // Tools.sincroniza starts one.
            if (ValvaVan.Properties.Settings.Default.blEjecutandoSincronizacion)
            {
                MessageBox.Show("Debe esperar que finalice el proceso de sincronizacióm para poder ejecutarlo de nuevo","Valvavan", MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }
            Tools.sincroniza();
        }

        #endregion

        #endregion

        
    }
}
