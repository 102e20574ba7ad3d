/*
 * Applies a visual theme to the till form's controls: colours, fonts, sizes, padding and image
 * paths, read from XML documents. The shared reader obXml keeps state. abrirDocumento switches to
 * a document, getElemento picks an element in it, and the getColor, getPropiedad and
 * getPropiedadNumerica calls after that read from the element last picked. A control styled
 * without its own getElemento call therefore takes the previous element's values. The method opens
 * three documents five times in a fixed order and ends with default.xml open. Settings decide
 * which parts of the category and product buttons show and whether the synchronisation controls
 * appear, and any exception stops the styling where it happened and shows its message.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ValvaVan.SharedServices.Desktop;
using Velvavan;
using ValvaVan.SharedServices.Core;
using ValvaVan.ViewModel;
using System.IO;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Net.Http.Headers;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNixTableta : FormBase
    {
        /// <summary>
        /// Styles only controls that already exist and, in the category and product loops, only the
        /// buttons in those panels at the time of the call; buttons added to those panels later
        /// keep their own look unless this runs again.
        /// </summary>
        private void cargarPlantilla()
        {
            // One try covers the whole method, so the first exception stops every assignment after
            // it. A missing image file or a control of the wrong type in a loop would do this.
            // Controls styled before that point keep their new look and the rest keep what they
            // had.
            try
            {
                //default
                obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                // The form's element is found by this fixed string, not by the form's class name,
                // so renaming the form does not change which element is read.
                string sV = "frmTpvPeldaza";
                obXml.getElemento(sV);
                BackColor = obXml.getColor("BackColor");

                // mbcSup reads the same "frmTpvPeldaza" element as the form background, so both
                // get one BackColor.
                mbcSup.BackColor = obXml.getColor("BackColor");

                // The tooltip text is set in code and is not part of the theme.
                tlpSincronizar.SetToolTip(btnSincronizar, "Sincronizar ahora");

                obXml.getElemento(pnlTotales.Name);
                pnlTotales.BackColor = obXml.getColor("BackColor");
                // The path comes from the XML; Image.FromFile resolves a relative path against the
                // current working directory and throws when the file is missing, which ends the
                // method through the catch below.
                pnlTotales.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                obXml.getElemento(tlpTotales.Name);

                obXml.getElemento(lblTextoTicketAnterior.Name);
                lblTextoTicketAnterior.BackColor = obXml.getColor("BackColor");
                // getPropiedadNumerica's value is used as the size in points, the default unit of
                // this Font constructor.
                lblTextoTicketAnterior.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTextoTicketAnterior.ForeColor = obXml.getColor("ForeColor");

                // chkActivarColumnas and lblReimprimir have no element of their own; they reuse
                // the lblTextoTicketAnterior element picked above, so editing that element
                // restyles all three.
                chkActivarColumnas.BackColor = obXml.getColor("BackColor");
                // Only the font family is themed here; the size is fixed at 6.5 points whatever
                // FontSize the element holds.
                chkActivarColumnas.Font = new Font(obXml.getPropiedad("Font"), 6.5f, FontStyle.Regular);
                chkActivarColumnas.ForeColor = obXml.getColor("ForeColor");

                lblReimprimir.BackColor = obXml.getColor("BackColor");
                // Same family, size and colours as lblTextoTicketAnterior, but the code makes it
                // bold.
                lblReimprimir.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblReimprimir.ForeColor = obXml.getColor("ForeColor");


                // Each ticket label picks its own element, but the font style is chosen in code:
                // the text labels are regular, while the amount labels and lblTotalTicket are
                // bold.
                obXml.getElemento(lblTicketAnteriorCambio.Name);
                lblTicketAnteriorCambio.BackColor = obXml.getColor("BackColor");
                lblTicketAnteriorCambio.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTicketAnteriorCambio.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(lblTotalTicketAnteriorTexto.Name);
                lblTotalTicketAnteriorTexto.BackColor = obXml.getColor("BackColor");
                lblTotalTicketAnteriorTexto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTotalTicketAnteriorTexto.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(lblTpvEntregadoTicketAnterior.Name);
                lblTpvEntregadoTicketAnterior.BackColor = obXml.getColor("BackColor");
                lblTpvEntregadoTicketAnterior.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTpvEntregadoTicketAnterior.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(lblTpvEntregadoTicketAnteriorCantidad.Name);
                lblTpvEntregadoTicketAnteriorCantidad.BackColor = obXml.getColor("BackColor");
                lblTpvEntregadoTicketAnteriorCantidad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTpvEntregadoTicketAnteriorCantidad.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(lblTotalTicketAnteriorCantidad.Name);
                lblTotalTicketAnteriorCantidad.BackColor = obXml.getColor("BackColor");
                lblTotalTicketAnteriorCantidad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalTicketAnteriorCantidad.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(lblTicketAnteriorCambioCantidad.Name);
                lblTicketAnteriorCambioCantidad.BackColor = obXml.getColor("BackColor");
                lblTicketAnteriorCambioCantidad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTicketAnteriorCambioCantidad.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(lblTotalTicket.Name);
                lblTotalTicket.BackColor = obXml.getColor("BackColor");
                lblTotalTicket.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalTicket.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(lblTicketActualTexto.Name);
                lblTicketActualTexto.BackColor = obXml.getColor("BackColor");
                lblTicketActualTexto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTicketActualTexto.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(dgvTicket.Name);
                // The grid reads a property called BackgroundColor, not BackColor;
                // DataGridView.BackgroundColor colours the grid area not covered by cells.
                dgvTicket.BackgroundColor = obXml.getColor("BackgroundColor");
                // Every column header gets the same look from the single "dgcColumna" element, and
                // only columns present at this point are styled, so columns added afterwards keep
                // their own header style.
                foreach (DataGridViewColumn col in dgvTicket.Columns)
                {
                    string sC = "dgcColumna";
                    obXml.getElemento(sC);
                    col.HeaderCell.Style.BackColor = obXml.getColor("BackColor");
                    col.HeaderCell.Style.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                    col.HeaderCell.Style.ForeColor = obXml.getColor("ForeColor");
                }
                // These buttons take a back colour and an image from their element's Image
                // property; no font or text colour is set for them.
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

                obXml.getElemento(btnEsconderTeclado.Name);
                btnEsconderTeclado.BackColor = obXml.getColor("BackColor");
                btnEsconderTeclado.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnMostrarTeclado.Name);
                btnMostrarTeclado.BackColor = obXml.getColor("BackColor");
                btnMostrarTeclado.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnImprimeSinVenta.Name);
                btnImprimeSinVenta.BackColor = obXml.getColor("BackColor");
                btnImprimeSinVenta.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnCanjearPuntos.Name);
                btnCanjearPuntos.BackColor = obXml.getColor("BackColor");
                btnCanjearPuntos.Image = Image.FromFile(obXml.getPropiedad("Image"));

                // Each key from btnUno to btnAtras has its own element; Font(family, size) with no
                // style argument gives a regular font.
                obXml.getElemento(btnUno.Name);
                btnUno.BackColor = obXml.getColor("BackColor");
                btnUno.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnUno.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnDos.Name);
                btnDos.BackColor = obXml.getColor("BackColor");
                btnDos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnDos.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnTres.Name);
                btnTres.BackColor = obXml.getColor("BackColor");
                btnTres.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnTres.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCuatro.Name);
                btnCuatro.BackColor = obXml.getColor("BackColor");
                btnCuatro.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCuatro.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCinco.Name);
                btnCinco.BackColor = obXml.getColor("BackColor");
                btnCinco.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCinco.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSeis.Name);
                btnSeis.BackColor = obXml.getColor("BackColor");
                btnSeis.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnSeis.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSiete.Name);
                btnSiete.BackColor = obXml.getColor("BackColor");
                btnSiete.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnSiete.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnOcho.Name);
                btnOcho.BackColor = obXml.getColor("BackColor");
                btnOcho.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnOcho.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnNueve.Name);
                btnNueve.BackColor = obXml.getColor("BackColor");
                btnNueve.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnNueve.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnComa.Name);
                btnComa.BackColor = obXml.getColor("BackColor");
                btnComa.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnComa.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCero.Name);
                btnCero.BackColor = obXml.getColor("BackColor");
                btnCero.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCero.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnAtras.BackColor = obXml.getColor("BackColor");
                btnAtras.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnAtras.ForeColor = obXml.getColor("ForeColor");

                // From here to btnEnter the element picked is btnAtras's each time. So btnPrc,
                // btnQty, btnMultiplicar, btnAsterisco and btnEnter take their colours and font
                // family from the btnAtras element.
                obXml.getElemento(btnAtras.Name);
                btnPrc.BackColor = obXml.getColor("BackColor");
                // btnPrc, btnQty and btnEnter use a fixed 12-point size instead of the element's
                // FontSize; btnMultiplicar and btnAsterisco follow FontSize.
                btnPrc.Font = new Font(obXml.getPropiedad("Font"),12f);
                btnPrc.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnQty.BackColor = obXml.getColor("BackColor");
                btnQty.Font = new Font(obXml.getPropiedad("Font"), 12f);
                btnQty.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnMultiplicar.BackColor = obXml.getColor("BackColor");
                btnMultiplicar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnMultiplicar.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnAsterisco.BackColor = obXml.getColor("BackColor");
                btnAsterisco.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnAsterisco.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnEnter.BackColor = obXml.getColor("BackColor");
                btnEnter.Font = new Font(obXml.getPropiedad("Font"), 12f);
                btnEnter.ForeColor = obXml.getColor("ForeColor");
                

                obXml.getElemento(pnlIzquierdo.Name);
                pnlIzquierdo.BackColor = obXml.getColor("BackColor");
                // The four values are stored in the pnlIzquierdo element but set
                // pnlIzquierdoFondo's Padding, in the constructor's left, top, right, bottom
                // order. Padding takes ints, so getPropiedadNumerica must yield whole numbers; for
                // example PaddingLeft 5 and the others 0 give Padding(5, 0, 0, 0).
                pnlIzquierdoFondo.Padding = new Padding(obXml.getPropiedadNumerica("PaddingLeft"), obXml.getPropiedadNumerica("PaddingTop"), obXml.getPropiedadNumerica("PaddingRight"), obXml.getPropiedadNumerica("PaddingBottom"));

                obXml.getElemento(tlpBotoneraTickets.Name);
                // tlpBotoneraTickets gets its background image from its own element but its colour
                // from the btnTicketsAparcados element picked next.
                tlpBotoneraTickets.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento(btnTicketsAparcados.Name);
                btnTicketsAparcados.BackColor = obXml.getColor("BackColor");
                // The btnTicketsAparcados element's BackColor is also given to
                // pnlSeleccionarCliente, tlpBotoneraTickets and tlpSeleccionaCajero, so one XML
                // value colours all four.
                pnlSeleccionarCliente.BackColor = obXml.getColor("BackColor");
                tlpBotoneraTickets.BackColor = obXml.getColor("BackColor");
                btnTicketsAparcados.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                tlpSeleccionaCajero.BackColor = obXml.getColor("BackColor");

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

                // These two element names differ from the control names: btnMovimientosDeEfectivo
                // is styled from "btnIngresoEnCaja" and btnDevoluciones from
                // "btnRetiradaEfectivo", so the XML must keep those strings whatever the controls
                // are called.
                string sEfectivo = "btnIngresoEnCaja";
                obXml.getElemento(sEfectivo);
                btnMovimientosDeEfectivo.BackColor = obXml.getColor("BackColor");
                btnMovimientosDeEfectivo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnMovimientosDeEfectivo.ForeColor = obXml.getColor("ForeColor");

                string sb2 = "btnRetiradaEfectivo";
                obXml.getElemento(sb2);
                btnDevoluciones.BackColor = obXml.getColor("BackColor");
                btnDevoluciones.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnDevoluciones.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnFinalizarVenta.Name);
                btnFinalizarVenta.BackColor = obXml.getColor("BackColor");
                btnFinalizarVenta.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnFinalizarVenta.ForeColor = obXml.getColor("ForeColor");
                // The hover colour is fixed in code, so it stays the same when a theme changes
                // this button's BackColor.
                btnFinalizarVenta.FlatAppearance.MouseOverBackColor = ColorTranslator.FromHtml("#bc5b24");

                obXml.getElemento(btnCobrarPedidoHechoEnWeb.Name);
                btnCobrarPedidoHechoEnWeb.BackColor = obXml.getColor("BackColor");
                btnCobrarPedidoHechoEnWeb.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCobrarPedidoHechoEnWeb.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCobrarDeuda.Name);
                btnCobrarDeuda.BackColor = obXml.getColor("BackColor");
                btnCobrarDeuda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCobrarDeuda.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento(btnAbrirCajonMonedero.Name);
                // Clearing Text leaves only the image on the button; the ForeColor set below has
                // no text to colour unless Text is set again later.
                btnAbrirCajonMonedero.Text = "";
                btnAbrirCajonMonedero.BackColor = obXml.getColor("BackColor");
                btnAbrirCajonMonedero.Image = Image.FromFile(obXml.getPropiedad("Image"));
                btnAbrirCajonMonedero.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnBolsas.Name);
                btnBolsas.Text = "";
                btnBolsas.BackColor = obXml.getColor("BackColor");
                btnBolsas.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(btnCambiarCliente.Name);
                btnCambiarCliente.BackColor = obXml.getColor("BackColor");
                btnCambiarCliente.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCambiarCliente.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnClientePredeterminado.Name);
                btnClientePredeterminado.BackColor = obXml.getColor("BackColor");
                btnClientePredeterminado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnClientePredeterminado.ForeColor = obXml.getColor("ForeColor");

                // btnCrearCliente and btnVales pick no element and reuse
                // btnClientePredeterminado's, one point larger and bold; a FontSize of 10 gives an
                // 11-point bold font.
                btnCrearCliente.BackColor = obXml.getColor("BackColor");
                btnCrearCliente.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize") + 1, FontStyle.Bold);
                btnCrearCliente.ForeColor = obXml.getColor("ForeColor");

                btnVales.BackColor = obXml.getColor("BackColor");
                btnVales.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize") + 1, FontStyle.Bold);
                btnVales.ForeColor = obXml.getColor("ForeColor");

                // Only the font and the text colour are themed for this label; its back colour is
                // left as it was.
                obXml.getElemento(lblNombreCliente.Name);
                lblNombreCliente.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                lblNombreCliente.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(lblBuscador.Name);
                lblBuscador.BackColor = obXml.getColor("BackColor");
                lblBuscador.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblBuscador.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(pnlFondoBuscador.Name);
                // This panel takes only a background image from its element.
                pnlFondoBuscador.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                obXml.getElemento(txtBuscador.Name);
                txtBuscador.BackColor = obXml.getColor("BackColor");
                txtBuscador.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBuscador.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnLupa.Name);
                btnLupa.BackColor = obXml.getColor("BackColor");
                btnLupa.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento(btnLupaCliente.Name);
                btnLupaCliente.BackColor = obXml.getColor("BackColor");
                btnLupaCliente.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                obXml.getElemento(btnTeclado.Name);
                btnTeclado.BackColor = obXml.getColor("BackColor");
                btnTeclado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnTeclado.ForeColor = obXml.getColor("ForeColor");
                // The path is read from the element's Image property but applied as
                // BackgroundImage, so the picture follows the button's background image layout
                // rather than its Image alignment.
                btnTeclado.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento(pnlCategorias.Name);
                pnlCategorias.BackColor = obXml.getColor("BackColor");
                // The category panel's height comes from the XML, so the theme sets how much
                // vertical room the category buttons get.
                pnlCategorias.Height = obXml.getPropiedadNumerica("Height");

                //lblCategorias
                obXml.getElemento(lblCategorias.Name);
                lblCategorias.BackColor = obXml.getColor("BackColor");
                lblCategorias.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCategorias.ForeColor = obXml.getColor("ForeColor");

                //btnSubirCategorias
                obXml.getElemento(btnSubirCategorias.Name);
                btnSubirCategorias.BackColor = obXml.getColor("BackColor");
                // As with btnTeclado, the Image property is loaded into BackgroundImage.
                btnSubirCategorias.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));

                //btnBajarCategorias
                obXml.getElemento(btnBajarCategorias.Name);
                btnBajarCategorias.BackColor = obXml.getColor("BackColor");
                btnBajarCategorias.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));

                //lblPaginadoCategorias
                obXml.getElemento(btnCambiarCliente.Name);
                // The paging label, btnSubir, btnInicio and btnCategoriaUno re-pick the
                // btnCambiarCliente element. btnCategoriaDos, btnOcultarStock and
                // btnMostrarAgotados pick nothing, so all seven share btnCambiarCliente's colours,
                // font family and size.
                lblPaginadoCategorias.BackColor = obXml.getColor("BackColor");
                lblPaginadoCategorias.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblPaginadoCategorias.ForeColor = obXml.getColor("ForeColor");

                //btnSubir
                obXml.getElemento(btnCambiarCliente.Name);
                btnSubir.BackColor = obXml.getColor("BackColor");
                btnSubir.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnSubir.ForeColor = obXml.getColor("ForeColor");

                //btnInicio
                obXml.getElemento(btnCambiarCliente.Name);
                btnInicio.BackColor = obXml.getColor("BackColor");
                btnInicio.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnInicio.ForeColor = obXml.getColor("ForeColor");

                //btnCategoriaUno
                obXml.getElemento(btnCambiarCliente.Name);
                btnCategoriaUno.BackColor = obXml.getColor("BackColor");
                btnCategoriaUno.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCategoriaUno.ForeColor = obXml.getColor("ForeColor");

                //btnCategoriaDos
                btnCategoriaDos.BackColor = obXml.getColor("BackColor");
                btnCategoriaDos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCategoriaDos.ForeColor = obXml.getColor("ForeColor");

                //btnOcultarStock
                btnOcultarStock.BackColor = obXml.getColor("BackColor");
                btnOcultarStock.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnOcultarStock.ForeColor = obXml.getColor("ForeColor");

                //btnMostrarAgotados
                btnMostrarAgotados.BackColor = obXml.getColor("BackColor");
                btnMostrarAgotados.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnMostrarAgotados.ForeColor = obXml.getColor("ForeColor");






                // foreach casts every child of flpCategorias to ImageButton; any other control
                // type throws InvalidCastException, and everything after this point is skipped.
                // All category buttons read the one "btnCategoria" element, so they share width,
                // height, border and label style.
                foreach (ImageButton control in flpCategorias.Controls)
                {
                    string sCategoria = "btnCategoria";
                    obXml.getElemento(sCategoria);
                    control.Width = obXml.getPropiedadNumerica("Width");
                    control.Height = obXml.getPropiedadNumerica("Height");
                    // Both branches are written, so visibility follows the setting either way;
                    // turning a setting back on shows the image or label again on the next call.
                    if (!ValvaVan.Properties.Settings.Default.blMostrarImagenesCategoria) control.ImageVisible = false; else control.ImageVisible = true;
                    if (!ValvaVan.Properties.Settings.Default.blMostrarTextoCategoria) control.LabelVisible = false; else control.LabelVisible = true;
                    // BorderColor becomes the control's BackColor and BorderSize a uniform
                    // ButtonMargin: a BorderSize of 2 gives Padding(2), two pixels on each side.
                    control.BackColor = obXml.getColor("BorderColor");
                    control.ButtonMargin = new Padding(obXml.getPropiedadNumerica("BorderSize"));
                    control.LabelColor = obXml.getColor("BackColor");
                    // The label's size (8 points, bold) and its black text are fixed in code; only
                    // the font family and the label's back colour are themed.
                    control.LabelFont = new Font(obXml.getPropiedad("Font"), 8f, FontStyle.Bold);
                    control.LabelForeColor = Color.Black;
                }


                obXml.getElemento(pnlProductos.Name);
                pnlProductos.BackColor = obXml.getColor("BackColor");

                obXml.getElemento(lblProductos.Name);
                lblProductos.BackColor = obXml.getColor("BackColor");
                lblProductos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProductos.ForeColor = obXml.getColor("ForeColor");


                // Same cast rule as the category loop: every child of flpListaProductos must be a
                // ComplexButton, and all of them are sized and styled from the shared
                // "btnProducto" element.
                foreach (ComplexButton control in flpListaProductos.Controls)
                {
                    string sProductoButton = "btnProducto";
                    obXml.getElemento(sProductoButton);
                    control.Width = obXml.getPropiedadNumerica("Width");
                    control.Height = obXml.getPropiedadNumerica("Height");
                    // Unlike the category loop, these settings only hide. When a setting is true,
                    // the control's current ImageVisible, LabelVisible or StockVisible is kept, so
                    // nothing here shows a part again.
                    if (!ValvaVan.Properties.Settings.Default.blMostrarImagenTPV) control.ImageVisible = false; 
                    if (!ValvaVan.Properties.Settings.Default.blMostrarTextoTPV) control.LabelVisible = false;
                    if (!ValvaVan.Properties.Settings.Default.blMostrarStockEnProducto) control.StockVisible = false;
                    control.BackColor = obXml.getColor("BorderColor");
                    control.ButtonMargin = new Padding(obXml.getPropiedadNumerica("BorderSize"));
                    // The label background is a fixed colour in code; the label's font and text
                    // colour still come from the element.
                    control.LabelColor = ColorTranslator.FromHtml("#c5c5c5");
                    control.LabelFont = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                    control.LabelForeColor = obXml.getColor("ForeColor"); 
                }

                //btnSubirProductos
                obXml.getElemento(btnSubirProductos.Name);
                btnSubirProductos.BackColor = obXml.getColor("BackColor");
                // Again the Image property is loaded into BackgroundImage.
                btnSubirProductos.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));

                //btnBajarProductos
                obXml.getElemento(btnBajarProductos.Name);
                btnBajarProductos.BackColor = obXml.getColor("BackColor");
                btnBajarProductos.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));

                //lblPaginadoProductos
                obXml.getElemento(btnCambiarCliente.Name);
                // The product paging label also reads the btnCambiarCliente element, like the
                // category paging label.
                lblPaginadoProductos.BackColor = obXml.getColor("BackColor");
                lblPaginadoProductos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblPaginadoProductos.ForeColor = obXml.getColor("ForeColor");

                //InterfazPrincipal
                obXml.abrirDocumento("View/defaultInterfazPrincipal.xml", "ventana");
                // The line before switched documents, so from here reads come from
                // defaultInterfazPrincipal.xml; its "formulario" element colours
                // mbcSup.ColorFondoCierre and pnlIzquierdoFondo.
                string sFormulario = "formulario";
                obXml.getElemento(sFormulario);
                mbcSup.ColorFondoCierre= obXml.getColor("BackColor");
                pnlIzquierdoFondo.BackColor= obXml.getColor("BackColor"); 


                string sLabel = "label";
                obXml.getElemento(sLabel);
                // Only the font family of the version display comes from the "label" element. Its
                // 9-point size and its back and text colours are fixed here, and the version text
                // comes from settings.
                mbcSup.VersionFont = new Font(obXml.getPropiedad("Font"), 9f, FontStyle.Regular);
                mbcSup.VersionBackColor = ColorTranslator.FromHtml("#616161"); ;
                mbcSup.VersionForeColor = Color.White;
                mbcSup.ProductVersion = ValvaVan.Properties.Settings.Default.strVersion;

                // lblSelecionaVendedor and the five tsb items take back colour, font family and
                // size from the "label" element, drawn bold, with white text fixed in code.
                lblSelecionaVendedor.BackColor = obXml.getColor("BackColor");
                lblSelecionaVendedor.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSelecionaVendedor.ForeColor = Color.White;



                tsbOpcionesConfiguracion.BackColor = obXml.getColor("BackColor");
                tsbOpcionesConfiguracion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbOpcionesConfiguracion.ForeColor = Color.White;

                tsbBloqueoInactividad.BackColor = obXml.getColor("BackColor");
                tsbBloqueoInactividad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbBloqueoInactividad.ForeColor = Color.White;

                tsbCambiarEmpleado.BackColor = obXml.getColor("BackColor");
                tsbCambiarEmpleado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbCambiarEmpleado.ForeColor = Color.White;

                tsbTicket.BackColor = obXml.getColor("BackColor");
                tsbTicket.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbTicket.ForeColor = Color.White;

                tsbFecha.BackColor = obXml.getColor("BackColor");
                tsbFecha.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbFecha.ForeColor = Color.White;

                // This replaces the ForeColor set from the btnCobrarDeuda element earlier, because
                // the later assignment wins; that element's ForeColor has no lasting effect on the
                // button.
                btnCobrarDeuda.ForeColor = ColorTranslator.FromHtml("#454545");



                // The two elements below are read from defaultTerminales.xml; the controls after
                // them need defaultInterfazPrincipal.xml again, so that document is reopened
                // afterwards.
                obXml.abrirDocumento("View/Tpv/defaultTerminales.xml", "ventana");

                //btnCierre
                obXml.getElemento("btnCierre");
                // The btnCierre element's BackgroundImage path becomes tsbBloqueoInactividad's
                // Image; nothing in this method styles a control named btnCierre.
                tsbBloqueoInactividad.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                //cmbVendedor
                obXml.getElemento("button");

                // cmbVendedor is styled from the generic "button" element. DropDownList lets users
                // only choose from the list, never type their own value.
                cmbVendedor.BackColor = obXml.getColor("BackColor");
                cmbVendedor.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbVendedor.ForeColor = obXml.getColor("ForeColor");
                cmbVendedor.DropDownStyle = ComboBoxStyle.DropDownList;


                // The btnSincronizarAhora10p element below is read from
                // defaultInterfazPrincipal.xml, and defaultTerminales.xml is the open document at
                // this point.
                obXml.abrirDocumento("View/defaultInterfazPrincipal.xml", "ventana");

                //btnSincronizar
                string sLabelSincronizar = "btnSincronizarAhora10p";
                obXml.getElemento(sLabelSincronizar);
                btnSincronizar.BackColor = obXml.getColor("BackColor");
                btnSincronizar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                // The text colour is fixed white; only the back colour, font and image are themed.
                btnSincronizar.ForeColor = Color.White;
                btnSincronizar.Image = Image.FromFile(obXml.getPropiedad("Image"));

                // Outcomes by setting: with sync off, both controls are hidden. With sync on and
                // embedded, the button shows and the switch is on. With sync on and not embedded,
                // only the switch shows, turned off.
                if (!ValvaVan.Properties.Settings.Default.blActivarSincronizacion)
                {
                    btnSincronizar.Visible = false;
                    swcCambiarModo.Visible = false;
                }
                else
                {
                    swcCambiarModo.Visible = true;

                    // The switch is already visible here; the embedded setting only decides the
                    // switch's position and whether the button shows.
                    if (ValvaVan.Properties.Settings.Default.blIsEmbedded)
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

                // This check runs after the settings block, so a missing local database folder
                // hides both controls whatever the settings say. The folder is found from the root
                // of the current working directory, not the executable's path. For example, with
                // D:\Apps\Tpv as the working directory, the path checked is built from "D:\" plus
                // "\ValvaVan\basedir".
                if (!Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\basedir"))
                {
                    swcCambiarModo.Visible = false;
                    btnSincronizar.Visible = false;
                }

                // default.xml is opened again for the last label, so that is the document left
                // open when the method ends.
                obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                // lblTotalTicketCantidad is styled last, after the synchronisation logic; if any
                // earlier step throws, it keeps its previous look.
                obXml.getElemento(lblTotalTicketCantidad.Name);
                lblTotalTicketCantidad.BackColor = obXml.getColor("BackColor");
                lblTotalTicketCantidad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalTicketCantidad.ForeColor = obXml.getColor("ForeColor");


            }
            catch (Exception e)
            {
                // Only the message is shown and the exception is not rethrown, so the form carries
                // on with the styling applied up to the failing step.
                MessageBox.Show(e.Message);
            }
        }
    }
}
