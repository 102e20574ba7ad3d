/*
 * Applies a visual theme to the point-of-sale form. It reads colours, fonts, sizes, padding and
 * image paths from XML style documents and assigns them to the form's controls. The obXml helper
 * keeps state between calls: abrirDocumento picks a document, getElemento picks an element in it,
 * and each later getColor, getPropiedad or getPropiedadNumerica call reads from that element, so
 * every read depends on the last selection made before it. The pass goes through default.xml, then
 * defaultInterfazPrincipal.xml, defaultTerminales.xml, defaultInterfazPrincipal.xml again and
 * finally default.xml again. It also shows or hides the sync controls based on application
 * settings and a folder on disk.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Media;
using System.Net.Http;
using System.Windows.Forms;
using Devart.Data.MySql;
using HtmlAgilityPack;
using ValvaVan.Controller;
using ValvaVan.Model;
using ValvaVan.ViewModel;
using ValvaVan.View.Tpv;
using Velvavan;
using Newtonsoft.Json;
using ValvaVan.SharedServices.Desktop.Services;
using System.Configuration.Install;
using Microsoft.VisualBasic.Devices;
using System.Dynamic;
using Stimulsoft.Base;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNix : FormBase
    {
        /// <summary>
        /// Runs the whole styling pass in one call, with no arguments. Calling it again re-reads
        /// the XML and builds new Font and Image objects for every control it touches, replacing
        /// the ones assigned before.
        /// </summary>
        private void cargarPlantilla()
        {
            // Everything sits in one try block, so the first failure ends the pass, such as a
            // missing image file or a control of an unexpected type in one of the loops. Controls
            // styled before that point keep their new look, and every later control keeps its
            // designer values.
            try
            {
                #region Cargar estilos
                #region Ventana
                // The document path is relative. The frmTpvPeldaza element supplies the background
                // shared by the form and the mbcSup bar.
                obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                obXml.getElemento("frmTpvPeldaza");
                this.BackColor = obXml.getColor("BackColor");
                mbcSup.BackColor = obXml.getColor("BackColor");

                // The tooltip text is fixed here and does not come from the XML.
                tlpSincronizar.SetToolTip(btnSincronizar, "Sincronizar ahora");
                //Parte de totales

                obXml.getElemento(pnlTotales.Name);
                // From here on, most blocks follow the same pattern: select the element whose name
                // equals the control's Name, then read its BackColor, Font, FontSize and ForeColor
                // entries. Renaming a control in the designer therefore changes which XML element
                // it reads.
                pnlTotales.BackColor = obXml.getColor("BackColor");
                // Image.FromFile takes the path stored in the XML, and a relative path resolves
                // against the current directory. A missing or unreadable file throws and sends
                // control straight to the catch block. GDI+ keeps the file open for as long as the
                // Image object lives.
                pnlTotales.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento(tlpTotales.Name);


                // The caption uses Regular style, while the matching amount labels further down
                // use Bold with the same kind of XML entries, so the style is decided in code, not
                // in the XML.
                obXml.getElemento(lblTextoTicketAnterior.Name);
                lblTextoTicketAnterior.BackColor = obXml.getColor("BackColor");
                lblTextoTicketAnterior.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTextoTicketAnterior.ForeColor = obXml.getColor("ForeColor");


                // No getElemento call comes before this block or the lblReimprimir one, so both
                // reuse the lblTextoTicketAnterior element. The checkbox keeps that element's
                // colours but uses a fixed 6.5 point size instead of FontSize.
                chkActivarColumnas.BackColor = obXml.getColor("BackColor");
                chkActivarColumnas.Font = new Font(obXml.getPropiedad("Font"), 6.5f, FontStyle.Regular);
                chkActivarColumnas.ForeColor = obXml.getColor("ForeColor");


                // Same element as the block above, with the font switched to Bold.
                lblReimprimir.BackColor = obXml.getColor("BackColor");
                lblReimprimir.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblReimprimir.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento(lblTicketAnteriorCambio.Name);
                lblTicketAnteriorCambio.BackColor = obXml.getColor("BackColor");
                lblTicketAnteriorCambio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTicketAnteriorCambio.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento(lblTotalTicketAnteriorTexto.Name);
                lblTotalTicketAnteriorTexto.BackColor = obXml.getColor("BackColor");
                lblTotalTicketAnteriorTexto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTotalTicketAnteriorTexto.ForeColor = obXml.getColor("ForeColor");



                obXml.getElemento(lblTpvEntregadoTicketAnterior.Name);
                lblTpvEntregadoTicketAnterior.BackColor = obXml.getColor("BackColor");
                lblTpvEntregadoTicketAnterior.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTpvEntregadoTicketAnterior.ForeColor = obXml.getColor("ForeColor");


                // The amount labels for delivered, total and change are Bold, while their caption
                // labels are Regular. Each one reads its own element.
                obXml.getElemento(lblTpvEntregadoTicketAnteriorCantidad.Name);
                lblTpvEntregadoTicketAnteriorCantidad.BackColor = obXml.getColor("BackColor");
                lblTpvEntregadoTicketAnteriorCantidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTpvEntregadoTicketAnteriorCantidad.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento(lblTotalTicketAnteriorCantidad.Name);
                lblTotalTicketAnteriorCantidad.BackColor = obXml.getColor("BackColor");
                lblTotalTicketAnteriorCantidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalTicketAnteriorCantidad.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento(lblTicketAnteriorCambioCantidad.Name);
                lblTicketAnteriorCambioCantidad.BackColor = obXml.getColor("BackColor");
                lblTicketAnteriorCambioCantidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTicketAnteriorCambioCantidad.ForeColor = obXml.getColor("ForeColor");


                // lblTotalTicket reads its own element and is Bold. Its amount partner,
                // lblTotalTicketCantidad, is styled only at the very end, after default.xml is
                // reopened.
                obXml.getElemento(lblTotalTicket.Name);
                lblTotalTicket.BackColor = obXml.getColor("BackColor");
                lblTotalTicket.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalTicket.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(lblTicketActualTexto.Name);
                lblTicketActualTexto.BackColor = obXml.getColor("BackColor");
                lblTicketActualTexto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTicketActualTexto.ForeColor = obXml.getColor("ForeColor");

                //Parte de la izquierda
                obXml.getElemento(dgvTicket.Name);
                // A DataGridView has a separate BackgroundColor for the empty area behind the
                // rows. Here it is read from an XML entry of the same name rather than from
                // BackColor.
                dgvTicket.BackgroundColor = obXml.getColor("BackgroundColor");


                // Every column reads the single dgcColumna element, re-selected on each pass, so
                // all headers get the same colours and font. Only columns that exist at the time
                // of the call are styled.
                foreach (DataGridViewColumn column in dgvTicket.Columns)
                {
                    obXml.getElemento("dgcColumna");
                    column.HeaderCell.Style.BackColor = obXml.getColor("BackColor");
                    column.HeaderCell.Style.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                    column.HeaderCell.Style.ForeColor = obXml.getColor("ForeColor");
                }

                // Navigation and action buttons take a back colour and an image path. The Image
                // loaded from the XML replaces any image set in the designer.
                obXml.getElemento(btnDesplegar.Name);
                btnDesplegar.BackColor = obXml.getColor("BackColor");
                btnDesplegar.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnReplegar.Name);
                btnReplegar.BackColor = obXml.getColor("BackColor");
                btnReplegar.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnSubirLinea.Name);
                btnSubirLinea.BackColor = obXml.getColor("BackColor");
                btnSubirLinea.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnBajarLinea.Name);
                btnBajarLinea.BackColor = obXml.getColor("BackColor");
                btnBajarLinea.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnImprimeSinVenta.Name);
                btnImprimeSinVenta.BackColor = obXml.getColor("BackColor");
                btnImprimeSinVenta.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnCanjearPuntos.Name);
                btnCanjearPuntos.BackColor = obXml.getColor("BackColor");
                btnCanjearPuntos.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnUno.Name);
                btnUno.BackColor = obXml.getColor("BackColor");
                // The two-argument Font constructor gives Regular style. The digit keys btnUno to
                // btnCero, the comma key and btnAtras each read their own element.
                btnUno.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnUno.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnDos.Name);
                btnDos.BackColor = obXml.getColor("BackColor");
                btnDos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnDos.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnTres.Name);
                btnTres.BackColor = obXml.getColor("BackColor");
                btnTres.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnTres.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCuatro.Name);
                btnCuatro.BackColor = obXml.getColor("BackColor");
                btnCuatro.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCuatro.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCinco.Name);
                btnCinco.BackColor = obXml.getColor("BackColor");
                btnCinco.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCinco.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSeis.Name);
                btnSeis.BackColor = obXml.getColor("BackColor");
                btnSeis.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnSeis.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSiete.Name);
                btnSiete.BackColor = obXml.getColor("BackColor");
                btnSiete.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnSiete.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnOcho.Name);
                btnOcho.BackColor = obXml.getColor("BackColor");
                btnOcho.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnOcho.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnNueve.Name);
                btnNueve.BackColor = obXml.getColor("BackColor");
                btnNueve.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnNueve.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnComa.Name);
                btnComa.BackColor = obXml.getColor("BackColor");
                btnComa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnComa.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCero.Name);
                btnCero.BackColor = obXml.getColor("BackColor");
                btnCero.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCero.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnAtras.BackColor = obXml.getColor("BackColor");
                btnAtras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnAtras.ForeColor = obXml.getColor("ForeColor");

                // This block and the four after it all select btnAtras's element, so btnPrc,
                // btnQty, btnMultiplicar, btnAsterisco and btnEnter share its colours. btnPrc,
                // btnQty and btnEnter use a fixed 12 point size, while btnMultiplicar and
                // btnAsterisco take FontSize.
                obXml.getElemento(btnAtras.Name);
                btnPrc.BackColor = obXml.getColor("BackColor");
                btnPrc.Font = new Font(obXml.getPropiedad("Font"), 12f);
                btnPrc.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnQty.BackColor = obXml.getColor("BackColor");
                btnQty.Font = new Font(obXml.getPropiedad("Font"), 12f);
                btnQty.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnMultiplicar.BackColor = obXml.getColor("BackColor");
                btnMultiplicar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnMultiplicar.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnAsterisco.BackColor = obXml.getColor("BackColor");
                btnAsterisco.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnAsterisco.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnEnter.BackColor = obXml.getColor("BackColor");
                btnEnter.Font = new Font(obXml.getPropiedad("Font"), 12f);
                btnEnter.ForeColor = obXml.getColor("ForeColor");

                #endregion Fin estilos totales

                #region Estilos panel izquierdo (botonera tickets)

                //Parte izquierda  


                obXml.getElemento(pnlIzquierdo.Name);
                pnlIzquierdo.BackColor = obXml.getColor("BackColor");
                // pnlIzquierdo's element also sets the padding of pnlIzquierdoFondo.
                // getPropiedadNumerica must yield a value usable as an int, since it feeds the
                // int-based Padding constructor here and Height and Width elsewhere. For example,
                // PaddingLeft 5, PaddingTop 10, PaddingRight 5 and PaddingBottom 10 give
                // Padding(5, 10, 5, 10).
                pnlIzquierdoFondo.Padding = new Padding(obXml.getPropiedadNumerica("PaddingLeft"),
                    obXml.getPropiedadNumerica("PaddingTop"), obXml.getPropiedadNumerica("PaddingRight"), obXml.getPropiedadNumerica("PaddingBottom"));

                obXml.getElemento(tlpBotoneraTickets.Name);
                // tlpBotoneraTickets gets its background image from its own element, but its back
                // colour comes from btnTicketsAparcados's element just below.
                tlpBotoneraTickets.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento(btnTicketsAparcados.Name);
                btnTicketsAparcados.BackColor = obXml.getColor("BackColor");
                // btnTicketsAparcados's element also supplies the back colours of
                // pnlSeleccionarCliente, tlpBotoneraTickets and tlpSeleccionaCajero, so these
                // panels always match that button.
                pnlSeleccionarCliente.BackColor = obXml.getColor("BackColor");
                tlpBotoneraTickets.BackColor = obXml.getColor("BackColor");
                btnTicketsAparcados.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                tlpSeleccionaCajero.BackColor = obXml.getColor("BackColor");

                // The ticket action buttons (discount, edit, delete, park, new line, cancel) each
                // read their own element for a back colour and an image path.
                obXml.getElemento(btnDescuento.Name);
                btnDescuento.BackColor = obXml.getColor("BackColor");
                btnDescuento.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnEditar.Name);
                btnEditar.BackColor = obXml.getColor("BackColor");
                btnEditar.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnBorrar.Name);
                btnBorrar.BackColor = obXml.getColor("BackColor");
                btnBorrar.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnAparcarTicket.Name);
                btnAparcarTicket.BackColor = obXml.getColor("BackColor");
                btnAparcarTicket.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnNuevaLinea.Name);
                btnNuevaLinea.BackColor = obXml.getColor("BackColor");
                btnNuevaLinea.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnCancelarTicket.Name);
                btnCancelarTicket.BackColor = obXml.getColor("BackColor");
                btnCancelarTicket.Image = Image.FromFile(obXml.getPropiedad("Image"));

                // Here the XML element name differs from the control name.
                // btnMovimientosDeEfectivo reads btnIngresoEnCaja, and below, btnDevoluciones
                // reads btnRetiradaEfectivo, so renaming these controls does not change which
                // entries they use.
                obXml.getElemento("btnIngresoEnCaja");
                btnMovimientosDeEfectivo.BackColor = obXml.getColor("BackColor");
                btnMovimientosDeEfectivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnMovimientosDeEfectivo.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnRetiradaEfectivo");
                btnDevoluciones.BackColor = obXml.getColor("BackColor");
                btnDevoluciones.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnDevoluciones.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnFinalizarVenta.Name);
                btnFinalizarVenta.BackColor = obXml.getColor("BackColor");
                btnFinalizarVenta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnFinalizarVenta.ForeColor = obXml.getColor("ForeColor");
                // The hover colour is fixed in code, so the XML has no say over it.
                btnFinalizarVenta.FlatAppearance.MouseOverBackColor = ColorTranslator.FromHtml("#bc5b24");




                // The web-order and debt-collection buttons read their own elements.
                // btnCobrarDeuda's fore colour is later overwritten with a fixed grey in the
                // main-interface section.
                obXml.getElemento(btnCobrarPedidoHechoEnWeb.Name);
                btnCobrarPedidoHechoEnWeb.BackColor = obXml.getColor("BackColor");
                btnCobrarPedidoHechoEnWeb.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCobrarPedidoHechoEnWeb.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento(btnCobrarDeuda.Name);
                btnCobrarDeuda.BackColor = obXml.getColor("BackColor");
                btnCobrarDeuda.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCobrarDeuda.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento(btnAbrirCajonMonedero.Name);
                // The text is cleared so only the image from the XML shows. The same is done for
                // btnBolsas below.
                btnAbrirCajonMonedero.Text = "";
                btnAbrirCajonMonedero.BackColor = obXml.getColor("BackColor");
                btnAbrirCajonMonedero.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnBolsas.Name);
                btnBolsas.Text = "";
                btnBolsas.BackColor = obXml.getColor("BackColor");
                btnBolsas.Image = Image.FromFile(obXml.getPropiedad("Image"));

                // The two customer buttons read their own elements and keep Regular style.
                obXml.getElemento(btnCambiarCliente.Name);
                btnCambiarCliente.BackColor = obXml.getColor("BackColor");
                btnCambiarCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCambiarCliente.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnClientePredeterminado.Name);
                btnClientePredeterminado.BackColor = obXml.getColor("BackColor");
                btnClientePredeterminado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnClientePredeterminado.ForeColor = obXml.getColor("ForeColor");


                // No new element is selected after btnClientePredeterminado, so btnCrearCliente
                // and btnVales take that element's colours and a Bold font one point larger. With
                // FontSize 10, they get 11 point bold.
                btnCrearCliente.BackColor = obXml.getColor("BackColor");
                btnCrearCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + 1, FontStyle.Bold);
                btnCrearCliente.ForeColor = obXml.getColor("ForeColor");

                btnVales.BackColor = obXml.getColor("BackColor");
                btnVales.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + 1, FontStyle.Bold);
                btnVales.ForeColor = obXml.getColor("ForeColor");

                // Only the font and fore colour are set here, so lblNombreCliente keeps its
                // designer back colour.
                obXml.getElemento(lblNombreCliente.Name);
                lblNombreCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                lblNombreCliente.ForeColor = obXml.getColor("ForeColor");

                #endregion Fin Cargar estilos Panel Izquierdo

                #region Buscador
                // The search label and the search box both use Bold at their element's FontSize.
                obXml.getElemento(lblBuscador.Name);
                lblBuscador.BackColor = obXml.getColor("BackColor");
                lblBuscador.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblBuscador.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(pnlFondoBuscador.Name);
                // Only a background image is read for the search panel; its back colour stays as
                // designed.
                pnlFondoBuscador.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                
                obXml.getElemento(txtBuscador.Name);
                txtBuscador.BackColor = obXml.getColor("BackColor");
                txtBuscador.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBuscador.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnLupa.Name);
                btnLupa.BackColor = obXml.getColor("BackColor");
                // Both magnifier buttons use BackgroundImage, unlike the earlier action buttons,
                // which set Image.
                btnLupa.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            
                obXml.getElemento(btnLupaCliente.Name);
                btnLupaCliente.BackColor = obXml.getColor("BackColor");
                btnLupaCliente.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                
                obXml.getElemento(btnTeclado.Name);
                btnTeclado.BackColor = obXml.getColor("BackColor");
                btnTeclado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnTeclado.ForeColor = obXml.getColor("ForeColor");
                // btnTeclado's background image comes from the Image entry, not BackgroundImage,
                // so its XML element must hold an Image path.
                btnTeclado.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));
                #endregion
                #region Panel Productos

                obXml.getElemento(pnlCategorias.Name);
                pnlCategorias.BackColor = obXml.getColor("BackColor");
                // The height of the category strip comes from the XML as a whole number of pixels.
                pnlCategorias.Height = obXml.getPropiedadNumerica("Height");

                obXml.getElemento(lblCategorias.Name);
                lblCategorias.BackColor = obXml.getColor("BackColor");
                lblCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCategorias.ForeColor = obXml.getColor("ForeColor");

                // The category scroll buttons load their Image entry into BackgroundImage.
                obXml.getElemento(btnSubirCategorias.Name);
                btnSubirCategorias.BackColor = obXml.getColor("BackColor");
                btnSubirCategorias.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnBajarCategorias.Name);
                btnBajarCategorias.BackColor = obXml.getColor("BackColor");
                btnBajarCategorias.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));

                // btnCambiarCliente's element is reused for lblPaginadoCategorias, btnSubir,
                // btnInicio, btnCategoriaUno, btnCategoriaDos, btnOcultarStock and
                // btnMostrarAgotados. Only the first four blocks re-select it, and all of these
                // controls share that button's look.
                obXml.getElemento(btnCambiarCliente.Name);
                lblPaginadoCategorias.BackColor = obXml.getColor("BackColor");
                lblPaginadoCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblPaginadoCategorias.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCambiarCliente.Name);
                btnSubir.BackColor = obXml.getColor("BackColor");
                btnSubir.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnSubir.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCambiarCliente.Name);
                btnInicio.BackColor = obXml.getColor("BackColor");
                btnInicio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnInicio.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCambiarCliente.Name);
                btnCategoriaUno.BackColor = obXml.getColor("BackColor");
                btnCategoriaUno.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCategoriaUno.ForeColor = obXml.getColor("ForeColor");

                btnCategoriaDos.BackColor = obXml.getColor("BackColor");
                btnCategoriaDos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCategoriaDos.ForeColor = obXml.getColor("ForeColor");

                btnOcultarStock.BackColor = obXml.getColor("BackColor");
                btnOcultarStock.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnOcultarStock.ForeColor = obXml.getColor("ForeColor");

                btnMostrarAgotados.BackColor = obXml.getColor("BackColor");
                btnMostrarAgotados.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnMostrarAgotados.ForeColor = obXml.getColor("ForeColor");

                // A foreach with a typed loop variable casts each child control. Any control in
                // flpCategorias that is not an ImageButton throws InvalidCastException and ends
                // the pass through the catch. Only buttons present now are styled.
                foreach (ImageButton item in flpCategorias.Controls)
                {
                    obXml.getElemento("btnCategoria");
                    item.Width = obXml.getPropiedadNumerica("Width");
                    item.Height = obXml.getPropiedadNumerica("Height");
                    // Each of the two settings maps straight onto its flag and sets it both ways,
                    // true or false.
                    if (!Properties.Settings.Default.blMostrarImagenesCategoria)
                    {
                        item.ImageVisible = false;
                    }
                    else
                    {
                        item.ImageVisible = true;
                    }
                    if (!Properties.Settings.Default.blMostrarTextoCategoria)
                    {
                        item.LabelVisible = false;
                    }
                    else
                    {
                        item.LabelVisible = true;
                    }
                    // BorderColor becomes the button's back colour, and BorderSize becomes an even
                    // ButtonMargin on all sides. For example, BorderSize 3 gives Padding(3), which
                    // is 3 pixels on the left, top, right and bottom.
                    item.BackColor = obXml.getColor("BorderColor");
                    item.ButtonMargin = new Padding(obXml.getPropiedadNumerica("BorderSize"));
                    item.LabelColor = obXml.getColor("BackColor");
                    // The category label text is fixed at 8 point Bold in black. Only the font
                    // family and the label colour come from the XML.
                    item.LabelFont = new Font(obXml.getPropiedad("Font"), 8f, FontStyle.Bold);
                    item.LabelForeColor = Color.Black;
                }

                // The product panel and its caption read their own elements; the caption is Bold.
                obXml.getElemento(pnlProductos.Name);
                pnlProductos.BackColor = obXml.getColor("BackColor");

                obXml.getElemento(lblProductos.Name);
                lblProductos.BackColor = obXml.getColor("BackColor");
                lblProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProductos.ForeColor = obXml.getColor("ForeColor");

                // The same cast rule as in the category loop applies here, for ComplexButton. Each
                // product button re-selects the shared btnProducto element, so all of them get the
                // same size and font.
                foreach (ComplexButton item in flpListaProductos.Controls)
                {
                    obXml.getElemento("btnProducto");
                    item.Width = obXml.getPropiedadNumerica("Width");
                    item.Height = obXml.getPropiedadNumerica("Height");
                    // Unlike the category loop, image and label are only ever switched off here.
                    // When a setting is true, the flag is left as it was. Stock visibility, by
                    // contrast, is set both ways.
                    if (!Properties.Settings.Default.blMostrarImagenTPV)
                    {
                        item.ImageVisible = false;
                    }
                    if (!Properties.Settings.Default.blMostrarTextoTPV)
                    {
                        item.LabelVisible = false;
                    }
                    if (Properties.Settings.Default.blMostrarStockEnProducto)
                    {
                        item.StockVisible = true;
                    }
                    else
                    {
                        item.StockVisible = false;
                    }
                    item.BackColor = obXml.getColor("BorderColor");
                    item.ButtonMargin = new Padding(obXml.getPropiedadNumerica("BorderSize"));
                    // The label band colour is fixed in code, while the font and text colour come
                    // from the btnProducto element.
                    item.LabelColor = ColorTranslator.FromHtml("#c5c5c5");
                    item.LabelFont = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                    item.LabelForeColor = obXml.getColor("ForeColor");
                }

                // The product scroll buttons follow the same pattern as the category ones, loading
                // their Image entry into BackgroundImage.
                obXml.getElemento(btnSubirProductos.Name);
                btnSubirProductos.BackColor = obXml.getColor("BackColor");
                btnSubirProductos.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnBajarProductos.Name);
                btnBajarProductos.BackColor = obXml.getColor("BackColor");
                btnBajarProductos.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));

                // lblPaginadoProductos reads btnCambiarCliente's element, the same as
                // lblPaginadoCategorias.
                obXml.getElemento(btnCambiarCliente.Name);
                lblPaginadoProductos.BackColor = obXml.getColor("BackColor");
                lblPaginadoProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblPaginadoProductos.ForeColor = obXml.getColor("ForeColor");
                #endregion Fin Panel Productos
                #endregion Fin Cargar estilos

                #region Cargar estilos Interfaz Principal (Arriba)
                // After this switch, getElemento looks in the main interface document. Element
                // names such as formulario and label now refer to entries there.
                obXml.abrirDocumento("View/defaultInterfazPrincipal.xml", "ventana");
                obXml.getElemento("formulario");
                // The formulario element colours both the close area of mbcSup and
                // pnlIzquierdoFondo.
                mbcSup.ColorFondoCierre = obXml.getColor("BackColor");
                pnlIzquierdoFondo.BackColor = obXml.getColor("BackColor");


                obXml.getElemento("label");
                // The version area uses a fixed size and fixed colours; only the font family comes
                // from the label element. The version text comes from application settings.
                mbcSup.VersionFont = new Font(obXml.getPropiedad("Font"), 9f, FontStyle.Regular);
                mbcSup.VersionBackColor = ColorTranslator.FromHtml("#616161");
                mbcSup.VersionForeColor = Color.White;
                mbcSup.ProductVersion = Properties.Settings.Default.strVersion;

                // This label and the toolbar items below share the label element and force white
                // text. tsbNotification also uses a fixed grey back colour instead of the XML one.
                lblSelecionaVendedor.BackColor = obXml.getColor("BackColor");
                lblSelecionaVendedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSelecionaVendedor.ForeColor = Color.White;

                tsbOpcionesConfiguracion.BackColor = obXml.getColor("BackColor");
                tsbOpcionesConfiguracion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbOpcionesConfiguracion.ForeColor = Color.White;

                tsbPersonalizado.BackColor = obXml.getColor("BackColor");
                tsbPersonalizado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbPersonalizado.ForeColor = Color.White;

                tsbNotification.BackColor = Color.Gray;
                tsbNotification.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNotification.ForeColor = Color.White;

                tsbBloqueoInactividad.BackColor = obXml.getColor("BackColor");
                tsbBloqueoInactividad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbBloqueoInactividad.ForeColor = Color.White;

                tsbCambiarEmpleado.BackColor = obXml.getColor("BackColor");
                tsbCambiarEmpleado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbCambiarEmpleado.ForeColor = Color.White;

                tsbTicket.BackColor = obXml.getColor("BackColor");
                tsbTicket.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbTicket.ForeColor = Color.White;

                tsbFecha.BackColor = obXml.getColor("BackColor");
                tsbFecha.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbFecha.ForeColor = Color.White;

                //Boton para mostrar el cobrar deuda
                btnCobrarDeuda.ForeColor = ColorTranslator.FromHtml("#454545");
                #endregion Fin cargar Estilos Interfaz Principal (Arriba)

                #region Cargar estilos superior derecho
                obXml.abrirDocumento("View/Tpv/defaultTerminales.xml", "ventana");
                obXml.getElemento("btnCierre");
                // The terminals document supplies the inactivity-lock icon through btnCierre's
                // BackgroundImage entry, and the seller combo's look through the button element.
                tsbBloqueoInactividad.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("button");
                cmbVendedor.BackColor = obXml.getColor("BackColor");
                cmbVendedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbVendedor.ForeColor = obXml.getColor("ForeColor");
                // DropDownList stops free typing, so the seller can only be one of the listed
                // items.
                cmbVendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

                // The main interface document is reopened because the terminals document replaced
                // it as the current one.
                obXml.abrirDocumento("View/defaultInterfazPrincipal.xml", "ventana");
                obXml.getElemento("btnSincronizarAhora10p");
                btnSincronizar.BackColor = obXml.getColor("BackColor");
                btnSincronizar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                // The sync button always has white text, whatever the XML says.
                btnSincronizar.ForeColor = Color.White;
                btnSincronizar.Image = Image.FromFile(obXml.getPropiedad("Image"));

                // There are three cases. If sync is disabled, both controls are hidden. If sync is
                // enabled and embedded, the button is shown and the switch is turned on. If sync
                // is enabled but not embedded, the button is hidden and the switch is turned off.
                // swcCambiarModo.Visible changes only in the first case; otherwise it keeps its
                // designer value until the folder check below.
                if (!Properties.Settings.Default.blActivarSincronizacion)
                {
                    btnSincronizar.Visible = false;
                    swcCambiarModo.Visible = false;
                }
                else
                {
                    if (Properties.Settings.Default.blIsEmbedded)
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

                // This runs after the settings checks and overrides them. If the folder is
                // missing, both controls are hidden whatever the settings say. The folder is
                // looked up at the root of the current directory's drive, for example
                // C:\ValvaVan\basedir when running from C:\Program Files\App.
                if (!Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir"))
                {
                    swcCambiarModo.Visible = false;
                    btnSincronizar.Visible = false;
                }
                #endregion Fin Cargar estilos superior derecho
                // default.xml is reopened because the last document opened was the main interface
                // one, and lblTotalTicketCantidad is selected from default.xml.
                obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                obXml.getElemento(lblTotalTicketCantidad.Name);
                lblTotalTicketCantidad.BackColor = obXml.getColor("BackColor");
                // The ticket total amount is Bold, matching the other amount labels in the totals
                // area.
                lblTotalTicketCantidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalTicketCantidad.ForeColor = obXml.getColor("ForeColor");


            }
            catch (Exception ex)
            {
                // Only the message text is shown and the exception is not rethrown. The caller
                // carries on, with controls styled up to the line that failed and the rest left as
                // designed.
                MessageBox.Show(ex.Message);
            }
        }

    }
}
