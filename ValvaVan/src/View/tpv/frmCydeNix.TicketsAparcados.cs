/*
 * Implements the ticket-level actions of the sales form: cancelling the current ticket, toggling
 * printing, adding manual lines, parking and recovering tickets, reopening past tickets, switching
 * seller, and hover styling. Parked tickets are read through CTicketsXml and shown one page at a
 * time as generated buttons in flpTicketsAparcados. Clicking one of these buttons moves its lines
 * into the BindingList behind dgvTicket and deletes the parked copy. Paging state
 * (intPaginaTicketActual, intPaginaTicketMaxima, intCantidadTicketsMostrables) is shared across
 * handlers: capacity must be measured, then the page count computed, then the page rendered.
 * Several handlers end by returning focus to the search box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using Stimulsoft.Report.Print;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Clientes;
using ValvaVan.View.Generics;
using ValvaVan.AppResources.Validations;
using System.Xml.Serialization;
using ValvaVan.Controller.Clientes;
using ValvaVan.Model.DAO;
using ValvaVan.Controller.Generics;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNix : FormBase
    {
        /// <summary>
        /// Asks for confirmation first. On Yes it clears the ticket, the coupon list and the
        /// whole-ticket discount flag, then redraws the product page. recuperarTicket_Click reaches
        /// this handler through PerformClick, so the same confirmation appears there.
        /// </summary>
        private void btnCancelarTicket_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(PerformTranslate("TPV_ESTA_SEGURO_CANCELAR_TICKET"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                //Eliminam todas las líneas de ventas y cortamos la transacción.  
                frmWaiting.mostrar();
                cancelarTicket();
                discount_cupons.Clear();
                existe_descuento_sobre_total = false;
                // A category id of "0" is replaced by the root from obCategorias before the
                // product page is redrawn.
                if (strIdCategoriaPulsada == "0")
                {
                    strIdCategoriaPulsada = obCategorias.getRoot();
                }
                
                mostrarPaginaProductos();
                dgvTicket.ClearSelection();
                frmWaiting.ocultar();
            }
            // Runs whether or not the user confirmed, so focus returns to the search box in both
            // cases.
            focusBuscador();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Only flips the flag; whether a ticket is actually printed is decided wherever
            // blImprimirTicket is read.
            blImprimirTicket = !blImprimirTicket;
            focusBuscador();
        }
        private void btnNuevaLinea_Click(object sender, EventArgs e)
        {

            // Without the manual-product permission the handler returns silently and no dialog
            // opens.
            Boolean blTienePermiso = Tools.TienePermiso("--Producto manual");
            if (!blTienePermiso)
            {
                return;
            }


            // When the seller has a customer id, that customer's address is loaded into
            // obDirecciones before the dialog is built, so the dialog receives it along with
            // swcImp.Value.
            if (vendedorSeleccionado.idCustomer != null)
            {
                obDirecciones.cargarIdDireccionToDTO(vendedorSeleccionado.idAddressCustomer);
            }
            frmNuevaLineaManual frm = new frmNuevaLineaManual(obDirecciones, swcImp.Value, vendedorSeleccionado.idCustomer);

            Cursor.Current = Cursors.WaitCursor;
            // Only on OK is the new line stamped with this terminal's shop and warehouse, appended
            // to the grid's list and the totals recalculated. The grid's DataSource must be a
            // BindingList<ps_order_detailDTONew>, because the as-cast gives null for any other
            // type.
            if (Tools.abrirModal(frm) == DialogResult.OK)
            {
                frm.producto.id_shop = obTPV.Id_shop;
                frm.producto.id_warehouse = obTPV.Id_warehouse;
                (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(frm.producto);
                calcularTotalVendedor(false, false);
            }
        }

        /// <summary>
        /// An empty grid closes without a prompt. With lines present, Yes cancels the ticket and
        /// lets the form close, while No sets e.Cancel and keeps the form open.
        /// </summary>
        private void frmCydeNix_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgvTicket.Rows.Count > 0)
            {
                if (MessageBox.Show(PerformTranslate("TPV_HAY_TICKET_ABIERTO"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    cancelarTicket();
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
            // Page 1 is the floor: from page 1, 1 - 1 = 0 is not greater than 0, so the page stays
            // the same but is still redrawn.
            if (intPaginaTicketActual - 1 > 0)
            {
                intPaginaTicketActual -= 1;
            }
            // A fresh CTicketsXml is created on each click, so the page reflects the tickets
            // stored at that moment.
            CTicketsXml obTicketsXml = new CTicketsXml();
            mostrarPaginaTicketsAparcados(obTicketsXml);
        }

        private void flpTicketsAparcados_Paint(object sender, PaintEventArgs e)
        {

        }
        private void btnBajarPaginaTicket_Click(object sender, EventArgs e)
        {
            // Stops at intPaginaTicketMaxima; at the last page the click only redraws that page.
            if (intPaginaTicketActual + 1 <= intPaginaTicketMaxima)
            {
                intPaginaTicketActual += 1;
            }
            CTicketsXml obTicketsXml = new CTicketsXml();
            mostrarPaginaTicketsAparcados(obTicketsXml);
        }

        private void cantidadTicketsMostrables()
        {
            // Integer division rounds down. For example, a panel 400 high and buttons 60 high
            // gives 6 tickets per page, and a panel shorter than one button gives 0.
            int alturaPanel = flpTicketsAparcados.Height;
            //Cantidad de tickets que caben en el panel basandonos en la altura del panel de tickets aparcados y la altura de estos
            intCantidadTicketsMostrables = alturaPanel / alturaMaximaTicketAparcado;
        }

        /// <summary>
        /// Resets to page 1 and takes the ceiling of tickets divided by capacity: 13 tickets at 6
        /// per page gives (13 + 5) / 6 = 3 pages. With zero capacity it falls back to one page per
        /// ticket. The count never drops below 1, even with no parked tickets.
        /// </summary>
        private void CalcularPaginadoTickets()
        {
            intPaginaTicketActual = 1;
            int intTotalTickets = obTicketsAparcados.cargarTickets().Count;
            intPaginaTicketMaxima = intCantidadTicketsMostrables > 0 ? (intTotalTickets + intCantidadTicketsMostrables - 1) / intCantidadTicketsMostrables : intTotalTickets;
            if (intPaginaTicketMaxima < 1)
            {
                intPaginaTicketMaxima = 1;
            }
        }

        /// <summary>
        /// Acts as a toggle. Opening the panel sizes it, measures capacity, computes the page count
        /// and then renders, in that order, because each step reads the result of the one before.
        /// </summary>
        private void btnTicketsAparcados_Click(object sender, EventArgs e)
        {
            if (pnlTicketsAparcados.Visible == false)
            {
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
                pnlTicketsAparcados.Visible = false;
            }
        }


        /// <summary>
        /// The layout XML is opened and btnCambiarCliente's element is selected, so the generated
        /// buttons take that button's colours and font. Page p covers indexes (p - 1) * capacity up
        /// to p * capacity, clamped to the ticket count. For example, page 2 with 6 per page and 8
        /// tickets gives i = 6 and j = 8, so two buttons are created.
        /// </summary>
        private void mostrarPaginaTicketsAparcados(CTicketsXml obTicketsXml)
        {
            obXml.abrirDocumento("View/Tpv/default.xml", "ventana");

            XmlNode ventana = obXml.getElemento(btnCambiarCliente.Name);
            flpTicketsAparcados.Controls.Clear();

            int i = (intPaginaTicketActual * intCantidadTicketsMostrables) - intCantidadTicketsMostrables;
            int j = i + intCantidadTicketsMostrables;

            if (j > obTicketsXml.cargarTickets().Count)
            {
                j = obTicketsXml.cargarTickets().Count;
            }

            // The loop indexes into this list, while j was clamped against the count from the
            // earlier calls.
            List<XmlNode> lstTickets = obTicketsXml.cargarTickets();

            i = (intPaginaTicketActual * intCantidadTicketsMostrables) - intCantidadTicketsMostrables;

            for (; i < j; i++)
            {
                Button btnTicket = new Button();
                btnTicket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                btnTicket.Dock = System.Windows.Forms.DockStyle.Top;
                btnTicket.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
                btnTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btnTicket.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                btnTicket.Location = new System.Drawing.Point(31, 1);
                btnTicket.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
                btnTicket.Name = "btnTicketAparcado";
                btnTicket.Size = new System.Drawing.Size(flpTicketsAparcados.Width, alturaMaximaTicketAparcado);
                btnTicket.TabIndex = 12;
                btnTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
                btnTicket.UseVisualStyleBackColor = true;
                // Each generated button routes to recuperarTicket_Click, which identifies the
                // ticket by the button's Tag.
                btnTicket.Click += new System.EventHandler(recuperarTicket_Click);
                btnTicket.BackColor = obXml.getColor("BackColor");
                btnTicket.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 6f, System.Drawing.FontStyle.Regular);
                btnTicket.ForeColor = obXml.getColor("ForeColor");
                btnTicket.Visible = true;

                // The label combines the node name, the empleado attribute and the date attribute,
                // with dots turned into colons before parsing. If the attribute is missing or the
                // date won't parse, the catch logs the error and shows only the name. Tag holds
                // the node name on both paths, so recovery works either way.
                try
                {
                    btnTicket.Text = lstTickets.ElementAt(i).Name + "\n" + lstTickets.ElementAt(i).Attributes["empleado"].Value + "\n" + DateTime.Parse(lstTickets.ElementAt(i).Attributes["date"].Value.Replace('.', ':')).ToShortDateString();
                    btnTicket.Tag = lstTickets.ElementAt(i).Name;
                    flpTicketsAparcados.Controls.Add(btnTicket);
                }
                catch (Exception ex)
                {
                    CAppLogAndDebug.writeLine("Error en creación del botón de ticket, CTcketsXml:" + ex.Message, true, true);
                    btnTicket.Text = lstTickets.ElementAt(i).Name;
                    btnTicket.Tag = lstTickets.ElementAt(i).Name;
                    flpTicketsAparcados.Controls.Add(btnTicket);
                }
                
            }
        }

        /// <summary>
        /// Hides the panel, then deals with any lines already in the grid before loading the chosen
        /// ticket. The prompt text differs depending on whether the current ticket was itself
        /// recovered. On Yes, the current lines are parked under a name from the dialog. On No, the
        /// cancel button's own confirmation is triggered instead.
        /// </summary>
        private void recuperarTicket_Click(object sender, EventArgs e)
        {

            pnlTicketsAparcados.Visible = false;

            // Repaints immediately so the hidden panel is gone before any modal dialog appears.
            this.Refresh();

            Button btnAux = (Button)sender;
            CTicketsXml obTicketsAparcados = new CTicketsXml();

            //Si existe alguna línea en el ticket comprobamos que este haya sido recuperado, si no, queremos saber que quiere hacer con esas líneas
            if (dgvTicket.Rows.Count > 0 && blTicketRecuperado == false)
            {
                if (MessageBox.Show(PerformTranslate("TPV_PRODUCTOS_EN_TICKET_APARCADO"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    frmAparcarTicket frm = new frmAparcarTicket();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    Cursor.Current = Cursors.WaitCursor;
                    if (Tools.abrirModal(frm) == DialogResult.OK)
                    {
                        if (CValidations.isVoid(frm.strNombreTicket))
                        {
                            // A blank name from the dialog is stored as "Default". The lines are
                            // copied into a plain list with ToList before saving.
                            obTicketsAparcados.nuevoTicket("Default", (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                        }
                        else
                        {
                            obTicketsAparcados.nuevoTicket(frm.strNombreTicket, (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                        }
                        limpiarTicket();
                    }
                }
                else
                {
                    // If the user then declines the cancel prompt, the lines stay in the grid, and
                    // the load below is skipped because the grid is not empty.
                    btnCancelarTicket.PerformClick();
                }
            }
            else if (dgvTicket.Rows.Count > 0 && blTicketRecuperado == true)
            {
                if (MessageBox.Show(PerformTranslate("TPV_PRODUCTOS_EN_TICKET_RECUPERADO"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    frmAparcarTicket frm = new frmAparcarTicket();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    Cursor.Current = Cursors.WaitCursor;
                    if (Tools.abrirModal(frm) == DialogResult.OK)
                    {
                        if (CValidations.isVoid(frm.strNombreTicket))
                        {
                            obTicketsAparcados.nuevoTicket("Default", (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                        }
                        else
                        {
                            obTicketsAparcados.nuevoTicket(frm.strNombreTicket, (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).ToList());
                        }
                        limpiarTicket();
                    }
                    else { return; }
                }
                else
                {
                    btnCancelarTicket.PerformClick();
                }
                focusBuscador();
                dgvTicket.ClearSelection();
            }

            //Si el ticket está vacío (o hemos movido el existente a tickets aparcados) procedemos a cargar el nuevo otro
            if (dgvTicket.Rows.Count == 0)
            {
                // The whole-ticket discount state is reset so it does not carry over into the
                // recovered ticket.
                blDescuentoAlTotal = false;
                intCantidadDescuentosTotal = 0;
                List<ps_order_detailDTONew> lstTicketXml = obTicketsAparcados.CargarLineasTicketNew((string)btnAux.Tag);
                // When no lines come back, the grid stays empty, but the tag is still recorded as
                // the recovered ticket and the counter is still refreshed.
                if (lstTicketXml != null)
                {
                    dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(lstTicketXml);

                    //Borramos el ticket recuperado
                    obTicketsAparcados.BorrarTicket((string)btnAux.Tag);

                    calcularTotalVendedor(false, false);
                }

                // The counter is read from the form-level obTicketsAparcados instance rather than
                // the local one.
                btnTicketsAparcados.Text = this.obTicketsAparcados.cargarTickets().Count.ToString();
                strTicketRecuperado = (string)btnAux.Tag;
                blTicketRecuperado = true;

                focusBuscador();
            }
        }

        /// <summary>
        /// Draws the button text by hand. On the first paint, Text is moved into Tag and then
        /// emptied, so the default painting shows no text and this handler draws the Tag text
        /// centred in ForeColor. Once that has happened, the displayed text lives in Tag, so later
        /// text changes must go there. The brush and string format are disposed after drawing.
        /// </summary>
        private void btnCobrarDeuda_Paint(object sender, PaintEventArgs e)
        {
            Button btn = (Button)sender;

            // Prepare the text and the drawing rectangle.
            var brush = new SolidBrush(btn.ForeColor);
            var format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            // Draw the text into the clipping rectangle.            
            if (btnCobrarDeuda.Tag == null || string.IsNullOrEmpty(btnCobrarDeuda.Tag.ToString()))
            {
                btnCobrarDeuda.Tag = btnCobrarDeuda.Text;
            }

            var text = btnCobrarDeuda.Tag.ToString();
            btnCobrarDeuda.Text = string.Empty;
            e.Graphics.DrawString(
                text, btn.Font, brush, e.ClipRectangle, format
            );

            brush.Dispose();
            format.Dispose();
        }
        /// <summary>
        /// Disabled shows a grey colour, and enabled copies btnAbrirCajonMonedero's ForeColor. The
        /// paint handler draws with whichever colour is set here.
        /// </summary>
        private void btnCobrarDeuda_EnabledChanged(object sender, EventArgs e)
        {
            if (!btnCobrarDeuda.Enabled)
            {
                btnCobrarDeuda.ForeColor = ColorTranslator.FromHtml("#454545");
            }
            else
            {

                btnCobrarDeuda.ForeColor = btnAbrirCajonMonedero.ForeColor;
            }
        }

        /// <summary>
        /// Opens this terminal's past tickets in a modal. If the grid has lines, the user must
        /// first agree to discard them, after which the ticket is cancelled and the product buttons
        /// reloaded. bl_reimprimir is true while the modal is open and is reset after the catch, so
        /// it is cleared even when an exception is shown.
        /// </summary>
        private void pnlTotales_Click(object sender, EventArgs e)
        {
            try
            {
                bool blCargarModalTicketsByTPV = false;
                bool blNuevoTicket = false;
                if (dgvTicket.Rows.Count == 0)
                {
                    blCargarModalTicketsByTPV = true;
                }
                else
                {
                    if (MessageBox.Show(PerformTranslate("TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        blCargarModalTicketsByTPV = true;
                        blNuevoTicket = true;
                    }
                    else
                    {
                        blCargarModalTicketsByTPV = false;
                        blNuevoTicket = false;
                    }
                }
                if (blCargarModalTicketsByTPV)
                {
                    if (blNuevoTicket)
                    {
                        //Eliminam todas las líneas de ventas y cortamos la transacción.  
                        cancelarTicket();
                        if (strIdCategoriaPulsada == "0")
                        {
                            strIdCategoriaPulsada = obCategorias.getRoot();
                        }
                        dtbProductos = obProductos.cargarProductosCategoriaTPV_Buttons(strIdCategoriaPulsada);
                        mostrarPaginaProductos();
                        dgvTicket.ClearSelection();
                    }

                    bl_reimprimir = true;
                    Cursor.Current = Cursors.WaitCursor;
                    frmModalTicketsTPV frm = new frmModalTicketsTPV(obTPV.Id_tpv);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    if (Tools.abrirModal(frm) == DialogResult.OK)
                    {
                        // The chosen ticket is loaded through ticketAntiguo only when the modal
                        // returns OK.
                        ticketAntiguo(frm);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            bl_reimprimir = false;
        }

        /// <summary>
        /// The seller's customer is used when its name, id and group are all non-empty; a null
        /// field is not equal to "" and so also passes. Otherwise the default customer is shown,
        /// and its addresses load only when the SEPA setting is on.
        /// </summary>
        void cargar_cliente_vendedor()
        {
            string nombre = vendedorSeleccionado.nombreCliente;
            string id_customer = vendedorSeleccionado.idCustomer;
            string id_group = vendedorSeleccionado.idGroupCustomer;
            if (nombre != "" && id_customer != "" && id_group != "")
            {
                nombreCliente(vendedorSeleccionado.nombreCliente);

                cbxDirecciones.Enabled = true;
                cbxDirecciones.DataSource = obDirecciones.cargarIdCliente(vendedorSeleccionado.idCustomer);
                cbxDirecciones.DisplayMember = "alias";
                cbxDirecciones.ValueMember = "id_address";
                Tools.seleccionarValor(cbxDirecciones, vendedorSeleccionado.idAddressCustomer);

                // The customer id is escaped with MySqlHelper.EscapeString, with null treated as
                // an empty string. Any credit row whose balance_actual is not '0' enables the debt
                // button.
                string valorSQL = "SELECT * from " + Settings.Default.strBDPrefix + "customer_credit where id_customer = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(vendedorSeleccionado.idCustomer ?? string.Empty) + "' AND balance_actual != '0'";
                if (ObConsultar.ejecutarMainSQL(valorSQL).Rows.Count > 0)
                {
                    btnCobrarDeuda.Enabled = true;
                }
                else 
                {
                    btnCobrarDeuda.Enabled = false;
                }

                focusBuscador();
            }
            else
            {
                nombreCliente(obClienteDefecto.nombre);


                if (Settings.Default.blSEPA)
                {
                    cbxDirecciones.DataSource = obDirecciones.cargarIdCliente(obClienteDefecto.id_customer);
                    cbxDirecciones.DisplayMember = "alias";
                    cbxDirecciones.ValueMember = "id_address";
                    Tools.seleccionarValor(cbxDirecciones, obClienteDefecto.id_address);
                }
                else
                {
                    cbxDirecciones.Enabled = false;
                    cbxDirecciones.DataSource = null;
                }

                // This also covers the non-SEPA case, where DataSource is null. With no addresses,
                // the default customer takes the shop's configured country and state, unless the
                // country setting is "-1".
                if (cbxDirecciones.Items.Count == 0)
                {
                    //Cambiamos el país al predeterminado
                    string strCountryId = obConfiguration.getValue("PS_SHOP_COUNTRY_ID");
                    if (strCountryId != "-1")
                    {
                        obClienteDefecto.id_country = strCountryId;
                        obClienteDefecto.id_state = obConfiguration.getValue("PS_SHOP_STATE_ID");
                    }
                }

                btnCobrarDeuda.Enabled = false;
                focusBuscador();
            }
        }

        /// <summary>
        /// The first SelectedIndexChanged is skipped through primeraEjecucion. After that, the
        /// seller is looked up by id with SingleOrDefault, which returns null when no seller
        /// matches and throws when two sellers share an id. The seller is persisted to settings,
        /// and the grid is replaced with an empty list, dropping current lines without a prompt.
        /// vendedorSeleccionado must be set before cargar_cliente_vendedor reads it, and the
        /// customer is loaded before the seller's ticket.
        /// </summary>
        private void cmbVendedor_SelectedIndexChanged(object sender, EventArgs e)
        {


            if (primeraEjecucion)
            {
                primeraEjecucion = false;
                return;
            }
            vendedorSeleccionado = (cmbVendedor.DataSource as BindingList<ps_sellerDTO>).Where(r => r.id_seller == cmbVendedor.SelectedValue.ToString()).SingleOrDefault();

            Settings.Default.strVendedor = cmbVendedor.SelectedValue.ToString();
            Settings.Default.Save();

            dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());

            cargar_cliente_vendedor();

            cargar_ticket_vendedor();

        }

        /// <summary>
        /// Restores the original image that MouseEnter saved in Tag and resets the text to white.
        /// Buttons whose Tag is null are left untouched.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Tag != null)
            {
                btn.ForeColor = Color.White;
                btn.Image = (Image)btn.Tag;

            }
        }

        /// <summary>
        /// Only buttons with an image react. The image is stashed in Tag, overwriting anything Tag
        /// held, then replaced with a recoloured copy and the text set to orange.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {

            Button btn = (Button)sender;
            if (btn.Image != null)
            {
                btn.Tag = btn.Image;


                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }

        /// <summary>
        /// A settings flag blocks a second synchronisation while one is still running; otherwise
        /// Tools.sincroniza starts it.
        /// </summary>
        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            if (Settings.Default.blEjecutandoSincronizacion == true)
            {
                MessageBox.Show("Debe esperar que finalice el proceso de sincronizacióm para poder ejecutarlo de nuevo", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Tools.sincroniza();
            }

        }
    }
}
