/*
 * Applies a theme read from two XML files to the order form's controls, and handles the check
 * boxes that change what the form shows. cargarPlantilla opens the first document, steps through
 * its sections (form, label, textbox, panels, button) and copies colours, fonts and background
 * images onto the controls, then opens a second document for the edit buttons. The check-box
 * handlers swap the grid's price columns, rebuild the shown grand total from the form's
 * total_paid_tax_incl and total_shipping_tax_incl fields, and show or hide the payment-schedule
 * group. cargarReferencias binds the references grid to obPedido's detail list.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using ValvaVan.ViewModel;
using ValvaVan.Model;
using ValvaVan.Properties;
using Velvavan;
using DevComponents.DotNetBar;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.SharedServices.Core.Classes;
using MySql.Data.MySqlClient;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using ValvaVan.View.Clientes;
using ValvaVan.View.Pedidos;
#pragma warning disable IDE1006

namespace ValvaVan.View.Pedidos
{
    /// <summary>
    /// Clase para fer la interface de creacio de comandes
    /// </summary>
    public partial class frmCrearPedido : FormBase
    {
        /// <summary>
        /// Styles every themed control in a fixed order. Each property read goes through obXml
        /// right after a getElemento call, so a read belongs to the section most recently selected.
        /// Moving a block of control settings above or below a different getElemento call, or above
        /// the second abrirDocumento, changes where its values come from. Each control gets its own
        /// new Font instance built from the section's Font family name and FontSize.
        /// </summary>
        private void cargarPlantilla()
        {
            // A single try covers the whole method. A failure such as a missing image file stops
            // styling at that point, and every control after it keeps its designer appearance.
            try
            {
                // Turned off so that binding a data source to the order grid later shows only the
                // columns defined in the designer. If it were left on, the grid would add a column
                // for each public property of the bound items.
                this.dgvPedido.AutoGenerateColumns = false;

                // From here until the second abrirDocumento, all colours, fonts and image paths
                // come from this first theme document.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                var xmlElemento = obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");

                // The logo resource is converted with ToBitmap because BackgroundImage needs an
                // Image, not an Icon.
                mshFormulario.Icono.BackgroundImage = Properties.Resources.logo_form.ToBitmap();

                // The main panel's colour is a fixed hex value given to ColorTranslator.FromHtml.
                // It does not depend on the XML, so changing the theme file does not affect this
                // panel.
                xmlElemento = obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = ColorTranslator.FromHtml("#292929");

                // The tab control's background uses the BackColor that obXml returns at this point
                // in the sequence.
                ntcPestanas.Palette.Control = obXml.getColor("BackColor");

                // The shell's BackColor is read after this section is selected, so it can differ
                // from the form's own BackColor set above.
                xmlElemento = obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // The label section styles more than labels. It also supplies the tab strip font,
                // check boxes, radio buttons, group boxes and the two grids, which is why they are
                // all set before the textbox section is selected.
                xmlElemento = obXml.getElemento("label");
                // Tab text is always white, whatever ForeColor the label section defines.
                ntcPestanas.Palette.ControlText = Color.White;
                // Font takes a float size, so the numeric property is cast. Every label and check
                // box below uses the same family and size in Bold.
                ntcPestanas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                // Opens the form on the first tab.
                ntcPestanas.SelectedIndex = 0;

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                lblSeleccionarCliente.BackColor = obXml.getColor("BackColor");
                lblSeleccionarCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSeleccionarCliente.ForeColor = obXml.getColor("ForeColor");

                lblNumFactura.BackColor = obXml.getColor("BackColor");
                lblNumFactura.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNumFactura.ForeColor = obXml.getColor("ForeColor");

                lblFechaPedido.BackColor = obXml.getColor("BackColor");
                lblFechaPedido.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaPedido.ForeColor = obXml.getColor("ForeColor");

                lblFechaFactura.BackColor = obXml.getColor("BackColor");
                lblFechaFactura.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaFactura.ForeColor = obXml.getColor("ForeColor");

                lblSeleccionarAlmacen.BackColor = obXml.getColor("BackColor");
                lblSeleccionarAlmacen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSeleccionarAlmacen.ForeColor = obXml.getColor("ForeColor");

                lblPeso.BackColor = obXml.getColor("BackColor");
                lblPeso.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPeso.ForeColor = obXml.getColor("ForeColor");

                lblDireccionFacturacion.BackColor = obXml.getColor("BackColor");
                lblDireccionFacturacion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDireccionFacturacion.ForeColor = obXml.getColor("ForeColor");

                lblDireccionFacturacionDatos.BackColor = obXml.getColor("BackColor");
                lblDireccionFacturacionDatos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDireccionFacturacionDatos.ForeColor = obXml.getColor("ForeColor");

                lblDireccionEnvioDatos.BackColor = obXml.getColor("BackColor");
                lblDireccionEnvioDatos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDireccionEnvioDatos.ForeColor = obXml.getColor("ForeColor");


                lblFiltro.BackColor = obXml.getColor("BackColor");
                lblFiltro.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltro.ForeColor = obXml.getColor("ForeColor");

                lblSeleccionarProducto.BackColor = obXml.getColor("BackColor");
                lblSeleccionarProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSeleccionarProducto.ForeColor = obXml.getColor("ForeColor");

                lblPedEanRef.BackColor = obXml.getColor("BackColor");
                lblPedEanRef.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPedEanRef.ForeColor = obXml.getColor("ForeColor");

                lblCantidad.BackColor = obXml.getColor("BackColor");
                lblCantidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCantidad.ForeColor = obXml.getColor("ForeColor");

                lblTotalSinImpuestos.BackColor = obXml.getColor("BackColor");
                lblTotalSinImpuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalSinImpuestos.ForeColor = obXml.getColor("ForeColor");

                lblTotalImpuesto.BackColor = obXml.getColor("BackColor");
                lblTotalImpuesto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalImpuesto.ForeColor = obXml.getColor("ForeColor");

                lblTotalAPagar.BackColor = obXml.getColor("BackColor");
                lblTotalAPagar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalAPagar.ForeColor = obXml.getColor("ForeColor");

                chkIvaIncl.BackColor = obXml.getColor("BackColor");
                chkIvaIncl.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkIvaIncl.ForeColor = obXml.getColor("ForeColor");

                lblEstado.BackColor = obXml.getColor("BackColor");
                lblEstado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEstado.ForeColor = obXml.getColor("ForeColor");

                lblLineaFacturación.BackColor = obXml.getColor("BackColor");
                lblLineaFacturación.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblLineaFacturación.ForeColor = obXml.getColor("ForeColor");

                chkTransporteGratuito.BackColor = obXml.getColor("BackColor");
                chkTransporteGratuito.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkTransporteGratuito.ForeColor = obXml.getColor("ForeColor");

                chkPagoPorVencimientos.BackColor = obXml.getColor("BackColor");
                chkPagoPorVencimientos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkPagoPorVencimientos.ForeColor = obXml.getColor("ForeColor");

                lblTransportista.BackColor = obXml.getColor("BackColor");
                lblTransportista.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTransportista.ForeColor = obXml.getColor("ForeColor");

                lblDireccionEnvio.BackColor = obXml.getColor("BackColor");
                lblDireccionEnvio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDireccionEnvio.ForeColor = obXml.getColor("ForeColor");

                lblFormaDePago.BackColor = obXml.getColor("BackColor");
                lblFormaDePago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFormaDePago.ForeColor = obXml.getColor("ForeColor");

                lblDiasPagos.BackColor = obXml.getColor("BackColor");
                lblDiasPagos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDiasPagos.ForeColor = obXml.getColor("ForeColor");

                rbtPersonalizados.BackColor = obXml.getColor("BackColor");
                rbtPersonalizados.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtPersonalizados.ForeColor = obXml.getColor("ForeColor");

                lblPagos.BackColor = obXml.getColor("BackColor");
                lblPagos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPagos.ForeColor = obXml.getColor("ForeColor");

                rbtManual.BackColor = obXml.getColor("BackColor");
                rbtManual.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtManual.ForeColor = obXml.getColor("ForeColor");
                
                rbtPredefinidos.BackColor = obXml.getColor("BackColor");
                rbtPredefinidos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtPredefinidos.ForeColor = obXml.getColor("ForeColor");

                gbxConfiguracionPagos.BackColor = obXml.getColor("BackColor");
                gbxConfiguracionPagos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxConfiguracionPagos.ForeColor = obXml.getColor("ForeColor");

                gbxInfoFacturacion.BackColor = obXml.getColor("BackColor");
                gbxInfoFacturacion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxInfoFacturacion.ForeColor = obXml.getColor("ForeColor");

                chkPrimerPagoHoy.BackColor = obXml.getColor("BackColor");
                chkPrimerPagoHoy.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkPrimerPagoHoy.ForeColor = obXml.getColor("ForeColor");

                lblTotalPagarImpuestosEnvío.BackColor = obXml.getColor("BackColor");
                lblTotalPagarImpuestosEnvío.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalPagarImpuestosEnvío.ForeColor = obXml.getColor("ForeColor");

                lblCuotaIVA.BackColor = obXml.getColor("BackColor");
                lblCuotaIVA.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCuotaIVA.ForeColor = obXml.getColor("ForeColor");

                lblCuotaRecargo.BackColor = obXml.getColor("BackColor");
                lblCuotaRecargo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCuotaRecargo.ForeColor = obXml.getColor("ForeColor");

                // Both grids take the label section's family and size but use Regular style, so
                // grid cells are not bold like the labels.
                dgvClientes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);

                dgvPedido.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);

                // Text boxes and numeric inputs below are styled from this section. This includes
                // the inner nudValor of the composite nudCantidad control and the plain numeric
                // controls nudDias, nudPagos and nudPeso.
                xmlElemento = obXml.getElemento("textbox");

                txtBuscador.BackColor = obXml.getColor("BackColor");
                txtBuscador.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBuscador.ForeColor = obXml.getColor("ForeColor");

                txtTotalSinImpuestos.BackColor = obXml.getColor("BackColor");
                txtTotalSinImpuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTotalSinImpuestos.ForeColor = obXml.getColor("ForeColor");

                txtNumeroFactura.BackColor = obXml.getColor("BackColor");
                txtNumeroFactura.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNumeroFactura.ForeColor = obXml.getColor("ForeColor");

                txtFiltro.BackColor = obXml.getColor("BackColor");
                txtFiltro.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtFiltro.ForeColor = obXml.getColor("ForeColor");

                txtTotalIva.BackColor = obXml.getColor("BackColor");
                txtTotalIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTotalIva.ForeColor = obXml.getColor("ForeColor");

                txtTotalAPagar.BackColor = obXml.getColor("BackColor");
                txtTotalAPagar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTotalAPagar.ForeColor = obXml.getColor("ForeColor");

                txtTotalMasTransporte.BackColor = obXml.getColor("BackColor");
                txtTotalMasTransporte.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTotalMasTransporte.ForeColor = obXml.getColor("ForeColor");

                txtCuotaIVA.BackColor = obXml.getColor("BackColor");
                txtCuotaIVA.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCuotaIVA.ForeColor = obXml.getColor("ForeColor");

                txtCuotaRecargo.BackColor = obXml.getColor("BackColor");
                txtCuotaRecargo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCuotaRecargo.ForeColor = obXml.getColor("ForeColor");

                txtFormaDePago.BackColor = obXml.getColor("BackColor");
                txtFormaDePago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtFormaDePago.ForeColor = obXml.getColor("ForeColor");

                // nudCantidad is a composite control. Its inner value box, back panel and
                // plus/minus buttons are styled one by one, in the textbox, panelNumerico and
                // button sections.
                nudCantidad.nudValor.BackColor = obXml.getColor("BackColor");
                nudCantidad.nudValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudCantidad.nudValor.ForeColor = obXml.getColor("ForeColor");

                nudDias.BackColor = obXml.getColor("BackColor");
                nudDias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudDias.ForeColor = obXml.getColor("ForeColor");

                nudPagos.BackColor = obXml.getColor("BackColor");
                nudPagos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudPagos.ForeColor = obXml.getColor("ForeColor");

                nudPeso.BackColor = obXml.getColor("BackColor");
                nudPeso.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudPeso.ForeColor = obXml.getColor("ForeColor");

                // Each panel gets a separate Image loaded from the file path stored under this
                // section's BackgroundImage key. The fifteen panels all share one picture, but
                // each holds its own loaded copy.
                xmlElemento = obXml.getElemento("panelTextBox");

                // Image.FromFile throws if the path is missing or the file is not a valid image.
                // The catch below then reports it, and the remaining panels, buttons and recargo
                // visibility are left unset.
                pnlDireccionEnvio.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDireccionFacturacion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlProductoFiltro.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalSinImpuestos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalImpuestos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalAPagar.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEstados.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlLineaFacturación.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTransportista.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalFinal.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFiltro.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFormaDePago.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPagosPred.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCuotaIVA.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCuotaRecargo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Numeric-input panels use a different background from text-box panels. The back
                // panel of the composite quantity control is included here.
                xmlElemento = obXml.getElemento("panelNumerico");
                pnlDias.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPagos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                nudCantidad.backPanel.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPeso.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                // Action buttons are styled from this section, including the plus and minus
                // buttons inside nudCantidad.
                xmlElemento = obXml.getElemento("button");

                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");

                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                btnRecalcular.BackColor = obXml.getColor("BackColor");
                btnRecalcular.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnRecalcular.ForeColor = obXml.getColor("ForeColor");

                btnEliminar.BackColor = obXml.getColor("BackColor");
                btnEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEliminar.ForeColor = obXml.getColor("ForeColor");

                nudCantidad.btnMas.BackColor = obXml.getColor("BackColor");
                // The plus and minus glyphs use a fixed size of 13 in Regular style instead of the
                // section's FontSize. Only their family and colours follow the theme.
                nudCantidad.btnMas.Font = new Font(obXml.getPropiedad("Font"), (float)13.0, FontStyle.Regular);
                nudCantidad.btnMas.ForeColor = obXml.getColor("ForeColor");

                nudCantidad.btnMenos.BackColor = obXml.getColor("BackColor");
                nudCantidad.btnMenos.Font = new Font(obXml.getPropiedad("Font"), (float)13.0, FontStyle.Regular);
                nudCantidad.btnMenos.ForeColor = obXml.getColor("ForeColor");

                btnProductos.BackColor = obXml.getColor("BackColor");
                btnProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnProductos.ForeColor = obXml.getColor("ForeColor");

                btnNuevoCliente.BackColor = obXml.getColor("BackColor");
                btnNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNuevoCliente.ForeColor = obXml.getColor("ForeColor");

                btnCrearDireccion.BackColor = obXml.getColor("BackColor");
                btnCrearDireccion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCrearDireccion.ForeColor = obXml.getColor("ForeColor");

                btnLineaManual.BackColor = obXml.getColor("BackColor");
                btnLineaManual.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnLineaManual.ForeColor = obXml.getColor("ForeColor");

                // Loads the second theme document, replacing the first. Every read after this
                // comes from it, so nothing from the first document's sections should be styled
                // below this line.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                // The three edit buttons take their icon from this section's BackgroundImage path.
                // It is assigned to the Image property, so it is drawn as the button's image and
                // not tiled behind it.
                xmlElemento = obXml.getElemento("btnEditar");

                btnEditarDireccionEnvio.BackColor = obXml.getColor("BackColor");
                btnEditarDireccionEnvio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEditarDireccionEnvio.ForeColor = obXml.getColor("ForeColor");
                btnEditarDireccionEnvio.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                btnEditarDireccionFact.BackColor = obXml.getColor("BackColor");
                btnEditarDireccionFact.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEditarDireccionFact.ForeColor = obXml.getColor("ForeColor");
                btnEditarDireccionFact.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                btnEditarFormasPago.BackColor = obXml.getColor("BackColor");
                btnEditarFormasPago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEditarFormasPago.ForeColor = obXml.getColor("ForeColor");
                btnEditarFormasPago.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // When the equivalence-surcharge setting is off, the surcharge panel, label and
                // text box are hidden together so that no empty surcharge total shows. This runs
                // last inside the try, so it is skipped if any earlier step threw.
                if (!Settings.Default.blRecargoEquivalencia)
                {
                    pnlCuotaRecargo.Visible = false;
                    lblCuotaRecargo.Visible = false;
                    txtCuotaRecargo.Visible = false;
                }
            }

            catch (Exception ex)
            {
                // Any failure while styling is shown to the user as a plain message and then
                // swallowed, so the form still opens with whatever styling had been applied by
                // then.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds the references grid directly to the order's detail list, so the grid shows that
        /// list's current contents through the designer's columns.
        /// </summary>
        private void cargarReferencias()
        {
            // Must be set before DataSource. Binding with it on would generate a column for each
            // public property of the detail objects.
            this.dgvReferencias.AutoGenerateColumns = false;
            this.dgvReferencias.DataSource = obPedido.lstOrderDetailDTO;
        }

        /// <summary>
        /// Rebuilds only the displayed grand total from the form's total_paid_tax_incl and
        /// total_shipping_tax_incl fields. It does not recalculate them, so they must already hold
        /// current values when the box is toggled. For example, with 120.00 paid and 7.50 shipping,
        /// unchecked shows 127.50 and checked shows 120.00, each followed by the configured
        /// currency symbol.
        /// </summary>
        private void cbxTransporteGratuito_CheckedChanged(object sender, EventArgs e)
        {
            // Free transport drops shipping from the total and disables the carrier choice,
            // because the carrier no longer affects the amount shown.
            if (chkTransporteGratuito.Checked)
            {
                // The total is passed through Tools.ps_round with precision 2 and then formatted
                // with N2. N2 uses the current culture, so thousands and decimal separators follow
                // the machine's regional settings.
                txtTotalMasTransporte.Text = Tools.ps_round(total_paid_tax_incl, 2, -1).ToString("N2") + " " + Settings.Default.strCurrencySymbol;
                cmbTransportistas.Enabled = false;
            }
            else
            {
                // Turning free transport off re-enables the carrier combo and adds the stored
                // shipping amount back into the rounded total.
                cmbTransportistas.Enabled = true;
                txtTotalMasTransporte.Text = Tools.ps_round(total_paid_tax_incl + total_shipping_tax_incl, 2, -1).ToString("N2") + " " + Settings.Default.strCurrencySymbol;
            }
        }

        /// <summary>
        /// Switches the order grid between prices without tax and prices with tax included. In each
        /// state exactly one unit-price column (dgcPVP or dgcPvpIva) and one line-total column
        /// (dgcTotal or dgcTotalIva) is visible.
        /// </summary>
        private void chkIvaIncl_CheckedChanged(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(chkIvaIncl.Checked))
            {
                // With tax included, the tax-inclusive unit price and line total are shown, and
                // the plain ones are hidden.
                dgcPvpIva.Visible = true;
                dgcPVP.Visible = false;
                dgcTotal.Visible = false;
                dgcTotalIva.Visible = true;
            }
            else
            {
                // With tax excluded, the visibility of all four columns is reversed from the
                // checked case.
                dgcPvpIva.Visible = false;
                dgcPVP.Visible = true;
                dgcTotal.Visible = true;
                dgcTotalIva.Visible = false;
            }
        }

        /// <summary>
        /// Payment by instalments shows the group for configuring the payment schedule and fills
        /// the payment-method box with a translated message. Unchecking hides the group and clears
        /// that box.
        /// </summary>
        private void chkPagoPorVencimientos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPagoPorVencimientos.Checked)
            {
                gbxConfiguracionPagos.Visible = true;
                // The text comes from PerformTranslate using a message key, so it follows the
                // current translation instead of being fixed here.
                txtFormaDePago.Text = PerformTranslate("PED_PAGO_POR_VENCIMIENTOS", TranslationType.message);
            }
            else
            {
                gbxConfiguracionPagos.Visible = false;
                // The payment-method text is cleared to an empty string, not restored to an
                // earlier value, so any text that was there before instalments were chosen is
                // lost.
                txtFormaDePago.Text = "";
            }
        }
    }
}
