using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;
using System.Web.UI;
using ValvaVan.View.Pedidos;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Newtonsoft.Json;

namespace ValvaVan.View.Pedidos
{
    public partial class frmGeneralPedidos
    {
        private void cargarPlantilla()
        {
            try
            {
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");

                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                Icon = ValvaVan.Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = System.Drawing.ColorTranslator.FromHtml("#292929");
                this.tspMenu.BackColor = this.obXml.getColor("BackColor");

                this.pnlSup.Width = (this.Width - 3);
                this.pnlSup.Top = 3;
                this.pnlSup.Left = 3;

                this.pnlPrincipal.Width = (this.Width - 3);
                this.pnlPrincipal.Height = (this.Height - 3) - this.pnlSup.Height;
                this.pnlPrincipal.Top = 3 + this.pnlSup.Height;
                this.pnlPrincipal.Left = 3;

                this.ntcPestanas.Palette.Control = this.obXml.getColor("BackColor");

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                this.ntcPestanas.Palette.ControlText = Color.White;
                this.ntcPestanas.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

                this.ntcPestanas.SelectedIndex = 0;

                lblFiltroPorEstado.BackColor = obXml.getColor("BackColor");
                lblFiltroPorEstado.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroPorEstado.ForeColor = this.obXml.getColor("ForeColor");

                lblFiltroRapido.BackColor = obXml.getColor("BackColor");
                lblFiltroRapido.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltroRapido.ForeColor = this.obXml.getColor("ForeColor");

                lblVisualizarRegistros.BackColor = obXml.getColor("BackColor");
                lblVisualizarRegistros.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblVisualizarRegistros.ForeColor = this.obXml.getColor("ForeColor");

                lblTituloProductosFiltrados.BackColor = obXml.getColor("BackColor");
                lblTituloProductosFiltrados.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTituloProductosFiltrados.ForeColor = this.obXml.getColor("ForeColor");

                this.dgvPedidos.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.dgvPagos.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.dgvProductos.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.dgvVencimientos.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.dgvTotales.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);

                this.obXml.getElemento("textbox");
                this.cmbEstados.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);


                this.obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = this.obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = this.obXml.getColor("ForeColor");
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = this.obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = this.obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                this.btnNuevoPago.BackColor = this.obXml.getColor("BackColor");
                this.btnNuevoPago.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnNuevoPago.ForeColor = this.obXml.getColor("ForeColor");
                btnNuevoPago.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                btnFiltrarEstados.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnFiltrarEstados.ForeColor = this.obXml.getColor("ForeColor");
                btnFiltrarEstados.BackColor = obXml.getColor("BackColor");

                btnFiltraProductos.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnFiltraProductos.ForeColor = this.obXml.getColor("ForeColor");
                btnFiltraProductos.BackColor = this.obXml.getColor("BackColor");

                btnLimpiarFiltroPorductos.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnLimpiarFiltroPorductos.ForeColor = this.obXml.getColor("ForeColor");
                btnLimpiarFiltroPorductos.BackColor = this.obXml.getColor("BackColor");


                this.btnNuevoVencimiento.BackColor = this.obXml.getColor("BackColor");
                this.btnNuevoVencimiento.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnNuevoVencimiento.ForeColor = this.obXml.getColor("ForeColor");
                btnNuevoVencimiento.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                this.btnBorrarAsignaciones.BackColor = this.obXml.getColor("BackColor");
                this.btnBorrarAsignaciones.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnBorrarAsignaciones.ForeColor = this.obXml.getColor("ForeColor");
                btnBorrarAsignaciones.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                this.btnReasignarTodo.BackColor = this.obXml.getColor("BackColor");
                this.btnReasignarTodo.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnReasignarTodo.ForeColor = this.obXml.getColor("ForeColor");
                btnReasignarTodo.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = this.obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                this.obXml.getElemento("btnGuardar");
                this.tsbValidarInline.BackColor = this.obXml.getColor("BackColor");
                this.tsbValidarInline.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbValidarInline.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbValidarInline.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                this.btnMarcarComoPagado.BackColor = this.obXml.getColor("BackColor");
                this.btnMarcarComoPagado.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnMarcarComoPagado.ForeColor = this.obXml.getColor("ForeColor");
                this.btnMarcarComoPagado.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                this.obXml.getElemento("btnPdf");
                this.btnGenerarPdfAlbaran.BackColor = this.obXml.getColor("BackColor");
                this.btnGenerarPdfAlbaran.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGenerarPdfAlbaran.ForeColor = this.obXml.getColor("ForeColor");
                this.btnGenerarPdfAlbaran.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                this.btnDocumentos.BackColor = this.obXml.getColor("BackColor");
                this.btnDocumentos.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnDocumentos.ForeColor = this.obXml.getColor("ForeColor");
                this.btnDocumentos.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                this.btnDescargarFactura.BackColor = this.obXml.getColor("BackColor");
                this.btnDescargarFactura.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnDescargarFactura.ForeColor = this.obXml.getColor("ForeColor");
                this.btnDescargarFactura.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                this.btnDescargarFacturaSimplificada.BackColor = this.obXml.getColor("BackColor");
                this.btnDescargarFacturaSimplificada.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnDescargarFacturaSimplificada.ForeColor = this.obXml.getColor("ForeColor");
                this.btnDescargarFacturaSimplificada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                this.obXml.getElemento("btnBorrar");
                this.btnEliminarPago.BackColor = this.obXml.getColor("BackColor");
                this.btnEliminarPago.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnEliminarPago.ForeColor = this.obXml.getColor("ForeColor");
                btnEliminarPago.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                this.btnEliminarVencimiento.BackColor = this.obXml.getColor("BackColor");
                this.btnEliminarVencimiento.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnEliminarVencimiento.ForeColor = this.obXml.getColor("ForeColor");
                btnEliminarVencimiento.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnImprimir");
                this.btnImprimirAlbaran.BackColor = this.obXml.getColor("BackColor");
                this.btnImprimirAlbaran.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnImprimirAlbaran.ForeColor = this.obXml.getColor("ForeColor");
                btnImprimirAlbaran.Image = Image.FromFile(obXml.getPropiedad("Image"));

                this.btnEtiquetaEnvio.BackColor = this.obXml.getColor("BackColor");
                this.btnEtiquetaEnvio.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnEtiquetaEnvio.ForeColor = this.obXml.getColor("ForeColor");
                btnEtiquetaEnvio.Image = Image.FromFile(obXml.getPropiedad("Image"));

                this.btnTicket.BackColor = this.obXml.getColor("BackColor");
                this.btnTicket.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnTicket.ForeColor = this.obXml.getColor("ForeColor");
                btnTicket.Image = Image.FromFile(obXml.getPropiedad("Image"));

                this.btnImprimirTicketRegalo.BackColor = this.obXml.getColor("BackColor");
                this.btnImprimirTicketRegalo.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnImprimirTicketRegalo.ForeColor = this.obXml.getColor("ForeColor");
                btnImprimirTicketRegalo.Image = Image.FromFile(obXml.getPropiedad("Image"));

                this.obXml.getElemento("btnDisenoDocumento");
                this.btnDisenioAlbaran.BackColor = this.obXml.getColor("BackColor");
                this.btnDisenioAlbaran.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnDisenioAlbaran.ForeColor = this.obXml.getColor("ForeColor");
                btnDisenioAlbaran.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnBuscar");
                this.btnVerPago.BackColor = this.obXml.getColor("BackColor");
                this.btnVerPago.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnVerPago.ForeColor = this.obXml.getColor("ForeColor");
                btnVerPago.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                this.btnVerVencimiento.BackColor = this.obXml.getColor("BackColor");
                this.btnVerVencimiento.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnVerVencimiento.ForeColor = this.obXml.getColor("ForeColor");
                btnVerVencimiento.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                btnImprimirAlbaran.BackColor = btnTicket.BackColor;
                btnEtiquetaEnvio.BackColor = btnTicket.BackColor;
                btnDescargarFactura.BackColor = btnTicket.BackColor;
                btnDescargarFacturaSimplificada.BackColor = btnTicket.BackColor;
                btnGenerarPdfAlbaran.BackColor = btnTicket.BackColor;
                btnDisenioAlbaran.BackColor = btnTicket.BackColor;

                this.obXml.getElemento("btnImprimir");
                this.btnImprimirListado.BackColor = this.obXml.getColor("BackColor");
                this.btnImprimirListado.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnImprimirListado.ForeColor = this.obXml.getColor("ForeColor");
                btnImprimirListado.Image = Image.FromFile(obXml.getPropiedad("Image"));

                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");

                this.obXml.getElemento("panelTextBox");
                this.dgvTotales.Rows.Add(PerformTranslate("PED_TOTAL_PRODUCTOS", TranslationType.CommonBoth), "0.00");
                this.dgvTotales.Rows.Add(PerformTranslate("PED_TOTAL_ENVIO", TranslationType.CommonBoth), "0.00");
                this.dgvTotales.Rows.Add(PerformTranslate("PED_TOTAL_DESCUENTOS", TranslationType.CommonBoth), "0.00");
                this.dgvTotales.Rows.Add(PerformTranslate("PED_TOTAL_SIN_IMP", TranslationType.CommonBoth), "0.00");
                this.dgvTotales.Rows.Add("Cuota IVA", "0.00");
                if (Properties.Settings.Default.blRecargoEquivalencia)
                {
                    this.dgvTotales.Rows.Add("Cuota recargo equivalencia", "0.00");
                }
                this.dgvTotales.Rows.Add(PerformTranslate("PED_TOTAL_IMPUESTOS", TranslationType.CommonBoth), "0.00");
                this.dgvTotales.Rows.Add(PerformTranslate("PED_TOTAL_PAGADO", TranslationType.CommonBoth), "0.00");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void cmbVisualizar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.intSelectorPedidos = this.cmbVisualizar.SelectedIndex;
            Properties.Settings.Default.Save();
            cargar();
        }
        private void color()
        {
            foreach (GridRow fila in this.dgvPedidos.PrimaryGrid.Rows)
            {
                Color color = (Color)new ColorConverter().ConvertFromString(fila.Cells[6].Value.ToString());
                ((fila.Cells[5].CellStyles[DevComponents.DotNetBar.SuperGrid.Style.StyleType.Default] as DevComponents.DotNetBar.SuperGrid.Style.VisualStyle) as DevComponents.DotNetBar.SuperGrid.Style.CellVisualStyle).Background.Color1 = color;

                if (color.Name == "Black")
                {
                    ((fila.Cells[5].CellStyles[DevComponents.DotNetBar.SuperGrid.Style.StyleType.Default] as DevComponents.DotNetBar.SuperGrid.Style.VisualStyle) as DevComponents.DotNetBar.SuperGrid.Style.CellVisualStyle).TextColor = Color.Gray;
                }
            }
        }
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
        }
        private void dgvPagos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) { this.dgvPagos.Rows[e.RowIndex].Selected = true; }
        }

        private void dgvPedidos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvPedidos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tsbEdiciónAvanzada.PerformClick();
        }

        private void dgvPedidos_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvPedidos.Refresh();
            color();
        }

        private void dgvPedidos_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }
    }

}
