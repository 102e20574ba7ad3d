/*
 * Loads the terminal's configuration into the options dialog and writes it back when the user
 * saves. On load, the carrier combo is filled and preselected, then getVariablesEntorno copies the
 * terminal record, the terminal-specific config object and Settings.Default values into
 * checkboxes, combos, numeric fields and color buttons. Each color button keeps its Color in Tag
 * and shows a swatch as its Image. btnGuardar_Click reverses that mapping: it updates the terminal
 * row in the database, copies the controls back into Settings.Default and a few config fields, and
 * persists settings with Settings.Default.Save. Other handlers pick a printer and derive the
 * ticket width from its paper, replace the ticket logo, clear and redownload cached product
 * images, and react to a shop change by saving it at once and reloading warehouses and categories.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ValvaVan.Controller.Transporte;
using ValvaVan.Model.BD;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalOpcionesApariencia : FormBase
    {
        /// <summary>
        /// carga los datos de las variables de entorno
        /// </summary>
        private void getVariablesEntorno()
        {
           
            // The terminal's global field is a string flag: "1" ticks the shared cash box option
            // and any other value clears it; btnGuardar_Click writes back "1" or "0".
            if (tpv.global == "1")  chkCommonCashBox.Checked=true; else chkCommonCashBox.Checked = false;

            // Each terminal-specific flag is stored as an int where only 1 means on; 0, 2 or any
            // other value clears the box. With no config object these boxes keep their designer
            // state.
            if(obTpvSpecificConfigDTO!= null)
            {
                if (obTpvSpecificConfigDTO.save_csv == 1) chkCSV.Checked = true; else chkCSV.Checked = false;
                if (obTpvSpecificConfigDTO.send_invoice_mail == 1) chkSendMail.Checked = true; else chkSendMail.Checked = false;
                if(obTpvSpecificConfigDTO.simplificada_siempre == 1) chksimplified.Checked = true; else chksimplified.Checked = false;
                if (obTpvSpecificConfigDTO.ticket_variable == 1) chkTicketVariable.Checked = true; else chkTicketVariable.Checked = false;
                if (obTpvSpecificConfigDTO.precios_tienda_fisica == 1) chk_utilizarPreciosTienda.Checked = true; else chk_utilizarPreciosTienda.Checked = false;
                if (obTpvSpecificConfigDTO.offline_images == 1) cbOfflineLoading.Checked = true; else cbOfflineLoading.Checked = false;
            }
            if (obTpvSpecificConfigDTO != null)
            {
                if (obTpvSpecificConfigDTO.crear_pedido_devolucion == 1) chkPedidoDevolVale.Checked = true; else chkPedidoDevolVale.Checked = false;
                if (obTpvSpecificConfigDTO.calcular_precios_intermedios == 1) chkCalcularPreciosIntermedios.Checked = true; else chkCalcularPreciosIntermedios.Checked = false;
            }

            // Two booleans map onto one three-way combo: text and image on gives IMAGENES_Y_TEXTO,
            // text only gives SOLO_TEXTO, and text off gives SOLO_IMAGENES whatever the image flag
            // says. Saving maps back, so text off with image off is stored again as image on, text
            // off.
            if (Settings.Default.blMostrarTextoTPV)
            {
                if (Settings.Default.blMostrarImagenTPV)
                {
                    Tools.seleccionarValor(cmbOpcionesVisionado, CMostrarImagenesType.IMAGENES_Y_TEXTO);
                }
                else
                {
                    Tools.seleccionarValor(cmbOpcionesVisionado, CMostrarImagenesType.SOLO_TEXTO);
                }
            }
            else
            {
                Tools.seleccionarValor(cmbOpcionesVisionado, CMostrarImagenesType.SOLO_IMAGENES); 
            }

            // Same three-way mapping for the category buttons, using the category text and image
            // flags.
            if (Settings.Default.blMostrarTextoCategoria)
            {
                if (Settings.Default.blMostrarImagenesCategoria)
                {
                    Tools.seleccionarValor(cmbOpcionesVisionadoCategorias, CMostrarImagenesType.IMAGENES_Y_TEXTO);
                }
                else
                {
                    Tools.seleccionarValor(cmbOpcionesVisionadoCategorias, CMostrarImagenesType.SOLO_TEXTO);
                }
            }
            else
            {
                Tools.seleccionarValor(cmbOpcionesVisionadoCategorias, CMostrarImagenesType.SOLO_IMAGENES);
            }
            // These lines only ever tick a box; when the setting is false the checkbox keeps the
            // state it already had, unlike direct assignments such as chkCodigoPostal below.
            if (Settings.Default.blTpvPantallaCompleta) chkPantallaCompleta.Checked = true;
            if (Settings.Default.blDosLineasCategoria) chkDoslineasCategorias.Checked = true;
            if (Settings.Default.blTramosStock) chkMostrarTramosStock.Checked = true;
            if (Settings.Default.blAlertaStock) chkAlertaStock.Checked = true;
            if (Settings.Default.blSoloUnPorcentajeDeIva) chkSoloUnIva.Checked = true;
            if (Settings.Default.blColorDescuentoTotal) chkLineaTot.Checked = true;
            if (Settings.Default.blColorDescuento) chkLineaDesc.Checked = true;
            if (Settings.Default.blIgnorarStockNegativo) chkIgnorarAvisoStockNegativo.Checked = true;
            if (Settings.Default.blInvertirOrdenTicket) chkInvertirOrdenTicket.Checked = true;
            if (Settings.Default.blModificarLineasPorDefecto) chkPorDefectoLineasEditables.Checked = true;
            if (Settings.Default.blNoImprimirPorDefecto) chkPorDefectoNoImprimeTicket.Checked = true;
            if (Settings.Default.blProductosInactivos) chkMostrarProductosInactivos.Checked = true;
            if (Settings.Default.blPermitirVentaSinStock) chkPermitirVentaSinStock.Checked = true;
            if (Settings.Default.blMostrarCategoriasMultitienda) chkMostrarCategoriasMultitienda.Checked = true;
            if (Settings.Default.blCategoriasInactivas) chkMostrarCategoriasInactivas.Checked = true;
            if (Settings.Default.blRespetarDtoYPreciosEspecificos) chkRespetarDto.Checked = true;
            if (Settings.Default.blDesactivarImagenTicket) chkImagenTicket.Checked = true;
            if (Settings.Default.blFidelizacionPrestashop) chkActivarFidelizacionPrestashop.Checked = true;
            chkCodigoPostal.Checked = Settings.Default.blPostalCode;
            if (Settings.Default.blBloquearInactividad) chkBloquearTerminal.Checked = true; 
            if (Settings.Default.blImprimirCodigoBarrasTicket) chkCodigoBarrasTicket.Checked = true; 

            // NumericUpDown.Value throws ArgumentOutOfRangeException if the stored setting falls
            // outside the control's Minimum and Maximum, and this method has no try block around
            // it.
            nudCantidadDecimales.Value = (decimal)Settings.Default.intCantidadDecimalesPrestashop;
            nudSegundosInactividad.Value = (decimal)Settings.Default.intSegundosInactividad;
            if (Settings.Default.blMostrarEmpleado) chkMostrarEmpleado.Checked = true;
            if (Settings.Default.blMostrarVendedor) chkMostrarVendedor.Checked = true;
            if (Settings.Default.blMostrarNumeroFactura) chkMostrarNumeroFactura.Checked = true;
            if (Settings.Default.blMostrarDatosClienteTicket) chkMostrarDatosClienteTicket.Checked = true;
            if (Settings.Default.blMostrarNumeroPedido) chkMostrarNumeroPedido.Checked = true;
            if (Settings.Default.blMostrarProductosSinStock) chkMostrarProductosAgotados.Checked = true;
            if (Settings.Default.blMostrarStockEnProducto) chkMostrarStockProducto.Checked = true;
            if (Settings.Default.blRecalcularPreciosEspecificos) chkRecalcularPreciosEspecificos.Checked = true;

            // Each color button keeps its current Color boxed in Tag; btnGuardar_Click casts Tag
            // back to Color, so anything that replaces Tag must store a Color or saving ends in
            // its catch.
            btnSeleccionaColorProductosAgotados.Tag = Settings.Default.clrColorFondoProductosAgotados;
            btnSeleccionarColorDescuentoTotal.Tag = Settings.Default.clrColorFondoDescuentoTotal;
            btnSeleccionarColorDescuentoLinea.Tag = Settings.Default.clrColorFondoDescuentoProducto;
            btnColorTramo1.Tag = Settings.Default.clrColorPrimerTramo;
            btnColorTramo2.Tag = Settings.Default.clrColorSegundoTramo;
            btnColorTramo3.Tag = Settings.Default.clrColorTercerTramo;
            nudTramo1.Value = Settings.Default.intTramo1;
            nudTramo2.Value = Settings.Default.intTramo2;
            nudTramo3.Value = Settings.Default.intTramo3;
            // Swatches are drawn from Settings, which at this point match the Tags just set.
            ColoresIniciales();

            // A stored category id of "0" means none chosen: the root category from obCategoria
            // replaces it in Settings, in memory only until a later Save runs. Either way
            // seleccionarCategoriaPadre(null) is called after strCategoria is set.
            if (Settings.Default.strIdDefaultCategoryTPV != "0")
            {
                strCategoria = Settings.Default.strIdDefaultCategoryTPV;
                seleccionarCategoriaPadre(null);
            }
            else
            {
                Settings.Default.strIdDefaultCategoryTPV = obCategoria.getRoot();
                strCategoria = Settings.Default.strIdDefaultCategoryTPV;
                seleccionarCategoriaPadre(null);
            }

            chkUsarTicketAvanzado.Checked = Settings.Default.blUsarTicketAvanzado;
        }
        /// <summary>
        /// carga los colores por defecto
        /// </summary>
        private void ColoresIniciales()
        {
            // Each button image is a swatch from CrearImagenColor for the color held in Settings,
            // not the one in the button's Tag.
            btnSeleccionaColorProductosAgotados.Image = CrearImagenColor(Settings.Default.clrColorFondoProductosAgotados);
            btnSeleccionarColorDescuentoTotal.Image = CrearImagenColor(Settings.Default.clrColorFondoDescuentoTotal);
            btnSeleccionarColorDescuentoLinea.Image = CrearImagenColor(Settings.Default.clrColorFondoDescuentoProducto);
            btnColorTramo1.Image = CrearImagenColor(Settings.Default.clrColorPrimerTramo);
            btnColorTramo2.Image = CrearImagenColor(Settings.Default.clrColorSegundoTramo);
            btnColorTramo3.Image = CrearImagenColor(Settings.Default.clrColorTercerTramo);
        }

        /// <summary>
        /// Botón guardar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The terminal row is updated in the database first; if a later step throws, that
                // write stays while Settings.Default.Save at the end is never reached, so settings
                // already changed here remain in memory only.
                if(chkCommonCashBox.Checked) tpv.global = "1";else tpv.global = "0";
                ps_tpvDAO odao = new ps_tpvDAO();
                Accesobd.ejecutaConsultaVoid(odao.update(tpv));

                // Only these three config fields are copied from the form here; the other
                // terminal-specific checkboxes loaded in getVariablesEntorno are not written by
                // this method.
                obTpvSpecificConfigDTO.offline_images = cbOfflineLoading.Checked ? 1 : 0;
                obTpvSpecificConfigDTO.send_invoice_mail = chkSendMail.Checked ?  1 : 0;
                obTpvSpecificConfigDTO.save_csv = chkCSV.Checked ? 1 : 0;

                // The text size is taken only while its combo is visible, so a hidden combo leaves
                // the stored size as it was.
                if (cmbTamanioTextoTicket.Visible)
                {
                    Settings.Default.strTamanioTextoTicket = (string)cmbTamanioTextoTicket.SelectedValue;
                }

                // The selected value is compared as text with each enum name; a value matching
                // none leaves both flags unchanged. A null SelectedValue throws here and ends in
                // the catch.
                if (cmbOpcionesVisionado.SelectedValue.ToString() == CMostrarImagenesType.IMAGENES_Y_TEXTO.ToString())
                {
                    Settings.Default.blMostrarImagenTPV = true;
                    Settings.Default.blMostrarTextoTPV = true;
                }
                else if (cmbOpcionesVisionado.SelectedValue.ToString() == CMostrarImagenesType.SOLO_IMAGENES.ToString())
                {
                    Settings.Default.blMostrarImagenTPV = true;
                    Settings.Default.blMostrarTextoTPV = false;
                }
                else if (cmbOpcionesVisionado.SelectedValue.ToString() == CMostrarImagenesType.SOLO_TEXTO.ToString())
                {
                    Settings.Default.blMostrarImagenTPV = false;
                    Settings.Default.blMostrarTextoTPV = true;
                }

                if (cmbOpcionesVisionadoCategorias.SelectedValue.ToString() == CMostrarImagenesType.IMAGENES_Y_TEXTO.ToString())
                {
                    Settings.Default.blMostrarImagenesCategoria = true;
                    Settings.Default.blMostrarTextoCategoria = true;
                }
                else if (cmbOpcionesVisionadoCategorias.SelectedValue.ToString() == CMostrarImagenesType.SOLO_IMAGENES.ToString())
                {
                    Settings.Default.blMostrarImagenesCategoria = true;
                    Settings.Default.blMostrarTextoCategoria = false;
                }
                else if (cmbOpcionesVisionadoCategorias.SelectedValue.ToString() == CMostrarImagenesType.SOLO_TEXTO.ToString())
                {
                    Settings.Default.blMostrarImagenesCategoria = false;
                    Settings.Default.blMostrarTextoCategoria = true;
                }

                Settings.Default.blUsarTicketAvanzado = chkUsarTicketAvanzado.Checked;
                // Each SelectedValue.ToString() call in this method throws when its combo has no
                // selection, which is the empty selectable case the error message describes.
                Settings.Default.strDefaultWarehouse = cbxAlmacen.SelectedValue.ToString();
                Settings.Default.strNombreImpresora = txtImpresora.Text;
                Settings.Default.blTicketLento = chkTicketLento.Checked;
                Settings.Default.blImprimirCodigoBarrasTicket = chkCodigoBarrasTicket.Checked;
                Settings.Default.blIgnorarStockNegativo = chkIgnorarAvisoStockNegativo.Checked;
                Settings.Default.blModificarLineasPorDefecto = chkPorDefectoLineasEditables.Checked;
                Settings.Default.blNoImprimirPorDefecto = chkPorDefectoNoImprimeTicket.Checked;
                Settings.Default.blProductosInactivos = chkMostrarProductosInactivos.Checked;
                Settings.Default.blPermitirVentaSinStock = chkPermitirVentaSinStock.Checked;
                Settings.Default.blMostrarCategoriasMultitienda = chkMostrarCategoriasMultitienda.Checked;
                Settings.Default.blCategoriasInactivas = chkMostrarCategoriasInactivas.Checked;
                Settings.Default.blRespetarDtoYPreciosEspecificos = chkRespetarDto.Checked;
                Settings.Default.blDesactivarImagenTicket = chkImagenTicket.Checked;
                Settings.Default.blTramosStock = chkMostrarTramosStock.Checked;
                Settings.Default.blAlertaStock = chkAlertaStock.Checked;

                Settings.Default.blRecalcularPreciosEspecificos = chkRecalcularPreciosEspecificos.Checked;
                Settings.Default.blMostrarProductosSinStock = chkMostrarProductosAgotados.Checked;
                // Unboxing Tag to Color throws InvalidCastException if Tag is null or holds
                // another type.
                Settings.Default.clrColorFondoProductosAgotados = (Color)btnSeleccionaColorProductosAgotados.Tag;
                Settings.Default.clrColorFondoDescuentoProducto = (Color)btnSeleccionarColorDescuentoLinea.Tag;
                Settings.Default.clrColorFondoDescuentoTotal = (Color)btnSeleccionarColorDescuentoTotal.Tag;
                Settings.Default.strIdEstadoPedidoTpv = cmbEstadoPedido.SelectedValue.ToString();
                Settings.Default.blDosLineasCategoria = chkDoslineasCategorias.Checked;
                Settings.Default.blColorDescuento = chkLineaDesc.Checked;
                Settings.Default.blColorDescuentoTotal = chkLineaTot.Checked;
                Settings.Default.blSoloUnPorcentajeDeIva = chkSoloUnIva.Checked;
                // Convert.ToInt32 on a null SelectedValue returns 0 rather than throwing, so an
                // empty tax combo stores 0.
                Settings.Default.intPorcentajeImpuesto = Convert.ToInt32(cmbTipoIvaDefecto.SelectedValue);

                Settings.Default.intSegundosInactividad = Convert.ToInt32(nudSegundosInactividad.Value);
                Settings.Default.blBloquearInactividad = chkBloquearTerminal.Checked;
                Settings.Default.blFidelizacionPrestashop = chkActivarFidelizacionPrestashop.Checked;
                Settings.Default.blPostalCode = chkCodigoPostal.Checked;
                Settings.Default.blTpvPantallaCompleta = chkPantallaCompleta.Checked;

                // Value "0" selects a dot separator; any other value, such as "1", selects a
                // comma.
                if (cmbSeparadorDecimalDefecto.SelectedValue.ToString() == "0")
                {
                    Settings.Default.strDefaultDecimalSeparator = ".";
                }
                else
                {
                    Settings.Default.strDefaultDecimalSeparator = ",";
                }

                Settings.Default.clrColorPrimerTramo = (Color)btnColorTramo1.Tag;
                Settings.Default.clrColorSegundoTramo = (Color)btnColorTramo2.Tag;
                Settings.Default.clrColorTercerTramo = (Color)btnColorTramo3.Tag;
                Settings.Default.intTramo1 = Convert.ToInt32(nudTramo1.Value);
                Settings.Default.intTramo2 = Convert.ToInt32(nudTramo2.Value);
                Settings.Default.intTramo3 = Convert.ToInt32(nudTramo3.Value);

                Settings.Default.intCantidadDecimalesPrestashop = Convert.ToInt32(nudCantidadDecimales.Value);
                Settings.Default.intIdCurrencyTPV = Convert.ToInt32(cmbMonedaDef.SelectedValue);
                Settings.Default.intIdCountryTPV = Convert.ToInt32(cmbPaisDef.SelectedValue);

                var cantidad = Convert.ToInt32(nudCantidadDecimales.Value);
                Settings.Default.intCantidadDecimalesPrestashop = cantidad;
                // Builds the number format from the decimal count: 0 gives "0", 1 gives "0.0", 3
                // gives "0.000"; the first pass adds the dot and one zero, each later pass another
                // zero.
                var decimalPattern = "0";

                for (var i = 0; i < cantidad; i++)
                {

                    if (i == 0)
                    {
                        decimalPattern += ".0";
                    }
                    else
                    {
                        decimalPattern += "0";
                    }

                }

                Settings.Default.strDecimalPattern = decimalPattern;

                // The ticket width is stored as the decimal's string form, which the load handler
                // parses back with Tools.ConvertToDecimal.
                Settings.Default.strTamanoTicket = nudAnchoTicket.Value.ToString(); ;
                Settings.Default.blInvertirOrdenTicket = chkInvertirOrdenTicket.Checked;
                Settings.Default.blMostrarNumeroPedido = chkMostrarNumeroPedido.Checked;
                Settings.Default.blMostrarNumeroFactura = chkMostrarNumeroFactura.Checked;
                Settings.Default.blMostrarDatosClienteTicket = chkMostrarDatosClienteTicket.Checked;
                Settings.Default.blMostrarEmpleado = chkMostrarEmpleado.Checked;
                Settings.Default.blMostrarVendedor = chkMostrarVendedor.Checked;
                Settings.Default.blMostrarStockEnProducto = chkMostrarStockProducto.Checked;


                // An empty category id falls back to "1" so the setting is never stored empty from
                // here.
                if (!string.IsNullOrEmpty(strCategoria))
                {
                    Settings.Default.strIdDefaultCategoryTPV = strCategoria;
                }
                else
                {
                    Settings.Default.strIdDefaultCategoryTPV = "1";//solo en el caso de verse obligados
                }

                // Each ticket text collection is cleared and refilled line by line from its text
                // box, so the stored lines mirror the box and an empty box leaves an empty
                // collection.
                Settings.Default.strCabeceraTicket.Clear();
                foreach(var linea in txtCabecera.Lines)
                {
                    Settings.Default.strCabeceraTicket.Add(linea);
                }

                Settings.Default.strSubCabeceraTicket.Clear();
                foreach (var linea in txtSubCabecera.Lines)
                {
                    Settings.Default.strSubCabeceraTicket.Add(linea);
                }

                Settings.Default.strPieTicket.Clear();
                foreach (var linea in txtPie.Lines)
                {
                    Settings.Default.strPieTicket.Add(linea);
                }

                // Without a saved logo name the default file name is stored, the same file the
                // load handler falls back to.
                if (string.IsNullOrEmpty(Settings.Default.strImagenTicket))
                {
                    Settings.Default.strImagenTicket = "ticketLogo.bmp";
                }

                // The language is chosen by the exact display text of the selected item; any other
                // text, or no selection, leaves strLanguaje unchanged.
                switch ((string)cmbIdiomaDef.SelectedItem)
                {
                    case "Español":
                        Settings.Default.strLanguaje = "ES";
                        break;
                    case "English":
                        Settings.Default.strLanguaje = "EN";
                        break;
                    case "Français":
                        Settings.Default.strLanguaje = "FR";
                        break;
                    case "Português":
                        Settings.Default.strLanguaje = "PT";
                        break;
                    case "Dansk":
                        Settings.Default.strLanguaje = "NL";
                        break;
                }

                // DialogResult OK tells the caller the options were accepted and, for a modal
                // form, closes the dialog.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Settings.Default.Save();
            }
            catch (Exception)
            {
                // Any exception from the database update, a missing selection, a bad cast or the
                // save ends here; DialogResult stays unset, so the dialog stays open, unless Save
                // was the step that threw.
                MessageBox.Show("Se produjo un error al guardar la configuración del terminal, asegúrate de que tienes conexión a internet, de que no has dejado ninguna casilla en blanco o que en algún seleccionable no hay datos para seleccionar (configuración de prestashop en este caso). También puedes volver a intentar guardar la configuración más tarde. Si el error se sigue produciendo, ponte en contacto con el centro de soporte. Gracias",
                    "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// selecionar impresora
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSeleccionarImpresora_Click(object sender, EventArgs e)
        {
            // A fresh PrinterSettings starts the dialog on the system default printer rather than
            // on the printer named in txtImpresora.
            PrintDialog pd = new PrintDialog();
            pd.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
            DialogResult result = pd.ShowDialog(this);

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                txtImpresora.Text = pd.PrinterSettings.PrinterName;
                // A new PrintDocument pointed at the chosen printer exposes that printer's default
                // page settings.
                System.Drawing.Printing.PrintDocument printdoc = new System.Drawing.Printing.PrintDocument();
                printdoc.PrinterSettings.PrinterName = txtImpresora.Text;

                // PaperSize.Width is in hundredths of an inch; dividing by 3.937 gives
                // millimetres, for example 315 / 3.937 ≈ 80.01, rounded to 80. The result must fit
                // the control's range or the assignment throws.
                nudAnchoTicket.Value = (decimal)Math.Round((printdoc.DefaultPageSettings.PaperSize.Width / 3.937), 0, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// metodo para borrar todas las imagenes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLimpiarImagenes_Click(object sender, EventArgs e)
        {
            // GetDirectoryRoot returns the drive root with its trailing backslash, so a current
            // directory on C: gives C:\ValvaVan\ followed by the connection name and \img.
            var ruta = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strIdNombreConexion + "\\img";
            try
            {
                if (Directory.Exists(ruta))
                {
                    // The recursive delete removes every cached image and subfolder before all
                    // product images are downloaded again.
                    Directory.Delete(ruta, true);
                }
                // The message asks the user to tick the offline images option and save, which is
                // what stores offline_images in the config object.
                if (Tools.DownloadAllProductImages())
                {
                    MessageBox.Show("Todas las imagenes han sido guardadas correctamente. Marque ahora la opcion de Imagenes sin conexion y presione guardar");
                }
                else
                {
                    MessageBox.Show("No todas las imagenes han podido volverse a descargar");
                }
            }
            catch (Exception)
            {
                // Any failure in the delete or the download returns with no message shown.
                return;
            }
        }

        /// <summary>
        /// Selects the carrier whose Id_carrier text equals transportista_loaded; the loop keeps
        /// going, so with duplicate ids the last match wins, and with no match the current
        /// selection is left as it is. Items must be ps_carrierDTO or the cast throws.
        /// </summary>
        private void LoadSelectedValueCmbtransportista()
        {
            int contador = 0;
            foreach(Object transportista in cmbTransportistas.Items)
            {
                if(((ps_carrierDTO)transportista).Id_carrier == transportista_loaded.ToString())
                {
                    cmbTransportistas.SelectedIndex=contador;
                }
                contador++;
            }
        }
        private void frmModalOpciones_Load(object sender, EventArgs e)
        {
            // onLoad stays true until the last line of this handler, marking control changes made
            // while the form is being filled.
            onLoad = true;
            // The simplified box starts cleared so it is off when there is no terminal-specific
            // config.
            chksimplified.Checked = false;

            if (obTpvSpecificConfigDTO != null)
            {
                chksimplified.Checked = (obTpvSpecificConfigDTO.simplificada_siempre == 1 ? true : false);
                chk_utilizarPreciosTienda.Checked = (obTpvSpecificConfigDTO.precios_tienda_fisica == 1 ? true : false);
                transportista_loaded = obTpvSpecificConfigDTO.selected_transportista;
                // Active carriers get a "Ninguno" entry with id "0" at index 0, so a saved carrier
                // of 0 selects that entry.
                List<ps_carrierDTO> activeCarriersCmb =CTransportistas.loadActiveCarriersToCmb();

                ps_carrierDTO noCarrier = new ps_carrierDTO();
                noCarrier.Id_carrier = "0";
                noCarrier.Name = "Ninguno";

                activeCarriersCmb.Insert(0, noCarrier);

                Tools.comboSetter(cmbTransportistas, activeCarriersCmb ,"id_carrier", "name");

                // The saved carrier is put back on the config object after the combo is filled, so
                // it ends with the value read before filling, and the combo is then matched
                // against it.
                obTpvSpecificConfigDTO.selected_transportista = transportista_loaded;

                LoadSelectedValueCmbtransportista();
            }

            // Only super users see the option for editable lines by default.
            if (!Settings.Default.blSuperUser)
            {
                chkPorDefectoLineasEditables.Visible = false;
            }
          
            // Settings are copied into the controls after the carrier combo exists and before the
            // logo, ticket width and remaining combos are set.
            getVariablesEntorno();

            // The saved logo name is opened from the ValvaVan folder at the drive root; a null
            // result falls back to ticketLogo.bmp in the same folder.
            pbxImagen.Image = CImage.OpenImage(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\" + Settings.Default.strImagenTicket);
            if (pbxImagen.Image == null)
            {
                pbxImagen.Image = CImage.OpenImage(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\ticketLogo.bmp");
            }

            nudAnchoTicket.Value = Tools.ConvertToDecimal(Settings.Default.strTamanoTicket, false);

            // A stored width of exactly 1 with a printer name set is replaced by the width of that
            // printer's default paper, using the same millimetre conversion as
            // btnSeleccionarImpresora_Click.
            if (nudAnchoTicket.Value == 1 && !string.IsNullOrEmpty(txtImpresora.Text))
            {
                System.Drawing.Printing.PrintDocument printdoc = new System.Drawing.Printing.PrintDocument();
                printdoc.PrinterSettings.PrinterName = txtImpresora.Text;

                nudAnchoTicket.Value = (decimal)Math.Round((printdoc.DefaultPageSettings.PaperSize.Width / 3.937), 0, MidpointRounding.AwayFromZero);
            }

            // The shop is preselected only when a positive id is stored and the combo has items.
            if (Settings.Default.intIdShop > 0 && cbxMultitienda.Items.Count > 0)
            {
                Tools.seleccionarValor(cbxMultitienda, Settings.Default.intIdShop);
            }
            // These combos are selected by stored id after all other controls are set.
            Tools.seleccionarValor(cmbEstadoPedido, Settings.Default.strIdEstadoPedidoTpv);
            Tools.seleccionarValor(cmbPaisDef, Settings.Default.intIdCountryTPV);
            Tools.seleccionarValor(cmbMonedaDef, Settings.Default.intIdCurrencyTPV);
            onLoad = false;
        }

        /// <summary>
        /// carga la imagen seleccionada en el diálogo de opciones de ticket
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCambiarImagen_Click(object sender, EventArgs e)
        {
            if (ofdImagen.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                var directorio = ofdImagen.FileName;
                Image image;
                try
                {
                    image = CImage.OpenImage(directorio);
                }
                catch (Exception ex)
                {
                    // A file that is not an image makes Image.FromStream throw.
                    MessageBox.Show(ex.Message);
                    return;
                }
                // A null image from CImage.OpenImage ends the handler without changing the logo.
                if (image == null) return;
                // The height is scaled to keep the aspect ratio at a width of 200: a 400 by 300
                // image gives 300 / (400 / 200) = 150, so the logo becomes 200 by 150.
                var propor = (decimal)image.Height / (Tools.ConvertToDecimal(image.Width) / 200);
                pbxImagen.Image = CImage.FixedSize(image, 200, Convert.ToInt32(propor));
                Bitmap bitmap = new Bitmap(pbxImagen.Image);
                // SetResolution changes only the dpi metadata, not the pixel size.
                bitmap.SetResolution(72, 72);

                // The logo is saved as a 72 dpi bitmap under the ValvaVan folder at the drive root,
                // named after the source file with a .bmp extension. A file with the same base
                // name is overwritten.
                bitmap.Save(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\" + Path.GetFileNameWithoutExtension(directorio) + ".bmp");
                // Only the file name is stored; the load handler rebuilds the full path from the
                // drive root. It is persisted by the next Settings.Default.Save.
                Settings.Default.strImagenTicket = Path.GetFileNameWithoutExtension(directorio) + ".bmp";
            }

        }

        /// <summary>
        /// A null selection or the "0" entry is ignored; any other shop id is saved at once,
        /// independent of btnGuardar_Click, then the warehouse list is reloaded with a "Ninguno"
        /// row of id 0 and the categories are reloaded.
        /// </summary>
        private void cbxMultitienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxMultitienda.SelectedValue != null && cbxMultitienda.SelectedValue.ToString() != "0")
            {
                Settings.Default.intIdShop = Convert.ToInt32(cbxMultitienda.SelectedValue.ToString());
                // Save writes every setting held in memory, so values already changed elsewhere in
                // this dialog are persisted here too.
                Settings.Default.Save();
                var dt = obAlmacenes.cargarResumen();
                dt.Rows.Add(0, "Ninguno");
                cbxAlmacen.DataSource = dt;
                // ValueMember and DisplayMember name the columns id_warehouse and name, which the
                // DataTable from cargarResumen must contain.
                cbxAlmacen.ValueMember = "id_warehouse";
                cbxAlmacen.DisplayMember = "name";
                cargarCategorias();
            }
        }

        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+A selects all text; the sender is cast to TextBox, so the handler works for any
        /// TextBox it is attached to and throws for other controls.
        /// </summary>
        private void txtCabecera_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {             
                ((TextBox)sender).SelectAll();
            }
        }
    }
}
