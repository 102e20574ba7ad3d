/*
 * Handles the controls of the TPV options modal. It builds a category tree for the selected shop
 * and keeps the checked node matching strCategoria, and its colour buttons keep the chosen Color
 * in each button's Tag and show it as a swatch image. Checkbox and combo handlers copy their state
 * into obTpvSpecificConfigDTO as 1/0 or an id, and other buttons open related modals. One button
 * builds a sample ticket for the Stimulsoft designer. The cash box and mail checkboxes use the
 * shared onLoad flag to tell loading from user edits and to revert a change they reject.
 */
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using Velvavan;
using ValvaVan.View;
using System.Data;
using Devart.Data.MySql;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Web;
using MySql.Data.MySqlClient;

using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Clientes;
using ValvaVan.View.Herramientas;
using ValvaVan.View.Informes;

using ValvaVan.Model.Object;
using HtmlAgilityPack;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.View.Generics;
using BarcodeLib;
using Stimulsoft.Report;
using ValvaVan.View.Tpv;
namespace ValvaVan.View.Tpv
{
    public partial class frmModalOpcionesApariencia : FormBase
    {
        /// <summary>
        /// Builds the tree from the shop chosen in cbxMultitienda; each row gives text (column 0),
        /// id kept in Tag (column 1) and parent id (column 2). A parent of 1 makes a root; any
        /// other parent is searched among nodes already built, so a child attaches only if its
        /// parent's row came earlier. For example, rows (A,2,1) then (B,5,2) put B under A, but if
        /// B came first it would be left out of the tree.
        /// </summary>
        private void cargarCategorias()
        {
            List<TreeNode> listaNodosPadres = new List<TreeNode>();
            List<TreeNode> listaNodosHijos = new List<TreeNode>();
            DataTable cjtDatos = obCategoria.cargarResumen_id_shop(cbxMultitienda.SelectedValue.ToString(), false);
            // Reset so that no node counts as the selected category until the user clicks one.
            strCategoria = "";

            foreach (DataRow drwNodo in cjtDatos.Rows)
            {
                
                TreeNode trnCategoria = new TreeNode();
                trnCategoria.Text = drwNodo.ItemArray[0].ToString();
                trnCategoria.Tag = drwNodo.ItemArray[1].ToString();
                // Every node goes into this list, roots included, so later rows can find any
                // earlier row as their parent.
                listaNodosHijos.Add(trnCategoria);

                if (Convert.ToInt32(drwNodo.ItemArray[2].ToString()) == 1)
                {
                    listaNodosPadres.Add(trnCategoria);
                }
                else
                {

                    // The parent id is compared as text against the Tag strings stored above.
                    TreeNode node = listaNodosHijos.Find(r => r.Tag.ToString() == drwNodo.ItemArray[2].ToString());
                    if (node != null)
                    {
                        node.Nodes.Add(trnCategoria);
                    }

                }
            }

            // Only roots are added here; children are already attached to their parents' Nodes
            // collections.
            trvCategoriaPadre.Nodes.Clear();

            foreach (TreeNode node in listaNodosPadres)
            {
                trvCategoriaPadre.Nodes.Add(node);
            }

            trvCategoriaPadre.ExpandAll();

        }


        /// <summary>
        /// Walks the whole tree depth first and checks only nodes whose Tag equals strCategoria,
        /// unchecking all others so the checkboxes act as a single choice. A null argument means
        /// start from the tree's root nodes; recursion passes each child collection.
        /// </summary>
        private void seleccionarCategoriaPadre(TreeNodeCollection  trnColeccion = null)
        {
            // Comprobamos si tienen nodos
            if (trnColeccion == null)
            {
                trnColeccion = trvCategoriaPadre.Nodes;
            }
            foreach (TreeNode elemento in trnColeccion)
            {

                if (elemento.Tag.ToString() == strCategoria)
                {
                    elemento.Checked = true;
                   
                }
                else
                {
                    elemento.Checked = false;
                  
                }

                if (elemento.Nodes.Count > 0)
                {
                    seleccionarCategoriaPadre(elemento.Nodes);
                }
            }
        }

        private void trvCategoriaPadre_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {

        }

        /// <summary>
        /// Selecting a node stores its Tag in strCategoria before walking the tree, because the
        /// walk compares every node against that value and clears the rest.
        /// </summary>
        private void trvCategoriaPadre_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            e.Node.Checked = true;
            strCategoria = e.Node.Tag.ToString();
            seleccionarCategoriaPadre();


        }

        private void ntcPestanas_SelectedTabChanged(object sender, EventArgs e)
        {

        }

        private void tbpProductos_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkCodigoBarrasTicket_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkMostrarEmpleado_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkPorDefectoNoImprimeTicket_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkPorDefectoLineasEditables_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkRespetarDto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkMostrarNumeroFactura_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns on the matching checkbox before picking a colour. The picker opens with the
        /// current colour, so the button's Tag must already hold a Color or the cast fails. After
        /// the modal closes, the returned colour is written back to the Tag and drawn as the button
        /// image.
        /// </summary>
        private void btnSeleccionaColorProductosAgotados_Click(object sender, EventArgs e)
        {

            if (chkMostrarProductosAgotados.Checked == false)
            {
                chkMostrarProductosAgotados.Checked = true;
            }

            // The cast reads the colour stored in the button's Tag.
            frmSeleccionarColor frmSeleccionaColor = new frmSeleccionarColor((Color)(btnSeleccionaColorProductosAgotados.Tag));
            Cursor.Current = Cursors.WaitCursor;

            Tools.abrirModal(frmSeleccionaColor);

            btnSeleccionaColorProductosAgotados.Tag = frmSeleccionaColor.selectedColor;

            btnSeleccionaColorProductosAgotados.Image = CrearImagenColor(frmSeleccionaColor.selectedColor);





        }

        /// <summary>
        /// Works on chkLineaTot and on btnSeleccionarColorDescuentoTotal's Tag and image, with the
        /// same pick-and-store steps as the other colour buttons.
        /// </summary>
        private void btnSeleccionarColorDescuentoProducto_Click(object sender, EventArgs e)
        {

            if (chkLineaTot.Checked == false)
            {
                chkLineaTot.Checked = true;
            }

            frmSeleccionarColor frmSeleccionaColor = new frmSeleccionarColor((Color)(btnSeleccionarColorDescuentoTotal.Tag));
            Cursor.Current = Cursors.WaitCursor;

            Tools.abrirModal(frmSeleccionaColor);

            btnSeleccionarColorDescuentoTotal.Tag = frmSeleccionaColor.selectedColor;

            btnSeleccionarColorDescuentoTotal.Image = CrearImagenColor(frmSeleccionaColor.selectedColor);


        }


        /// <summary>
        /// Same steps for the line discount colour, paired with chkLineaDesc.
        /// </summary>
        private void btnSeleccionarColorDescuentoLinea_Click(object sender, EventArgs e)
        {

            if (chkLineaDesc.Checked == false)
            {
                chkLineaDesc.Checked = true;
            }

            frmSeleccionarColor frmSeleccionaColor = new frmSeleccionarColor((Color)(btnSeleccionarColorDescuentoLinea.Tag));
            Cursor.Current = Cursors.WaitCursor;

            Tools.abrirModal(frmSeleccionaColor);

            btnSeleccionarColorDescuentoLinea.Tag = frmSeleccionaColor.selectedColor;

            btnSeleccionarColorDescuentoLinea.Image = CrearImagenColor(frmSeleccionaColor.selectedColor);


        }


        /// <summary>
        /// Returns a new 30x30 bitmap with every pixel set to the given colour, which takes 900
        /// SetPixel calls. The bitmap is handed to the caller, which assigns it as a button image.
        /// </summary>
        private System.Drawing.Image CrearImagenColor(Color clrColor)
        {
            int intWidth = 30;
            int intHeight = 30;
           
            System.Drawing.Bitmap bmpImagen = new Bitmap(intWidth, intHeight);

           
            for (int x = 0; x < intWidth; x++)
            {
                for (int y = 0; y < intHeight; y++)
                {
                    bmpImagen.SetPixel(x, y, clrColor);
                }
            }

            return bmpImagen;

        }

        private void tbpVencimientos_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each of the three stock band buttons turns on chkMostrarTramosStock, then runs the same
        /// pick-and-store steps on its own Tag.
        /// </summary>
        private void btnColorTramo1_Click(object sender, EventArgs e)
        {
            // Seleccionamos el Checkbox para desbloquear la edicion de stock
            if (chkMostrarTramosStock.Checked == false)
            {
                chkMostrarTramosStock.Checked = true;
            }

            frmSeleccionarColor frmSeleccionaColor = new frmSeleccionarColor((Color)(btnColorTramo1.Tag));
            Cursor.Current = Cursors.WaitCursor;

            Tools.abrirModal(frmSeleccionaColor);

            btnColorTramo1.Tag = frmSeleccionaColor.selectedColor;

            btnColorTramo1.Image = CrearImagenColor(frmSeleccionaColor.selectedColor);
        }

        private void btnColorTramo2_Click(object sender, EventArgs e)
        {
            // Seleccionamos el Checkbox para desbloquear la edicion de stock
            if (chkMostrarTramosStock.Checked == false)
            {
                chkMostrarTramosStock.Checked = true;
            }

            frmSeleccionarColor frmSeleccionaColor = new frmSeleccionarColor((Color)(btnColorTramo2.Tag));
            Cursor.Current = Cursors.WaitCursor;

            Tools.abrirModal(frmSeleccionaColor);

            btnColorTramo2.Tag = frmSeleccionaColor.selectedColor;

            btnColorTramo2.Image = CrearImagenColor(frmSeleccionaColor.selectedColor);
        }

        private void btnColorTramo3_Click(object sender, EventArgs e)
        {
            // Seleccionamos el Checkbox para desbloquear la edicion de stock
            if (chkMostrarTramosStock.Checked == false)
            {
                chkMostrarTramosStock.Checked = true;
            }

            frmSeleccionarColor frmSeleccionaColor = new frmSeleccionarColor((Color)(btnColorTramo3.Tag));
            Cursor.Current = Cursors.WaitCursor;

            Tools.abrirModal(frmSeleccionaColor);

            btnColorTramo3.Tag = frmSeleccionaColor.selectedColor;

            btnColorTramo3.Image = CrearImagenColor(frmSeleccionaColor.selectedColor);
        }

        /// <summary>
        /// Any exception raised while opening the rate modal is shown as a message box, so the
        /// options form stays open.
        /// </summary>
        private void btnGestionaTarifa_Click(object sender, EventArgs e)
        {

            try
            {
              
                Cursor.Current = Cursors.WaitCursor;

                frmGeneralTarifas frmGeneralTarifas = new frmGeneralTarifas();
                Tools.abrirModal(frmGeneralTarifas);
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void btnConfigurarSistemaPuntos_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                frmModalConfigurarPuntos frmModalConfigurarPuntos = new frmModalConfigurarPuntos();
                Tools.abrirModal(frmModalConfigurarPuntos);
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Fills the ticket template with fixed sample data so its layout can be edited in the
        /// Stimulsoft designer. The numbers agree with each other: two lines of 60.50 with tax each
        /// give 121 with tax and 100 without, and 130 paid gives 9 change.
        /// </summary>
        private void btnModificarDiseño_Click(object sender, EventArgs e)
        {
            // Peparamos datos ticket

            datos_ticketDTO obInf = new datos_ticketDTO();

            // Sample order header; these values only fill the designer preview.
            obInf.id_order = "1234";
            obInf.id_order_invoice = "4321";
            obInf.employee_name = "Empleado actual";
            obInf.customer_name = "Nombre cliente";
            obInf.customer_email = "correo@cliente.example";
            obInf.customer_identification = "12345678Z";
            obInf.customer_company = "Empresa cliente";
            obInf.address1 = "Dirección parte 1";
            obInf.address2 = "Dirección parte 2";
            obInf.postcode = "Código Postal cliente";
            obInf.city = "Ciudad cliente";
            obInf.state = "Provincia cliente";
            obInf.invoice_number = "Número factura";
            obInf.date = "21/09/2017 9:43:09";
            obInf.phone = "Teléfono";
            obInf.phone_mobile = "Teléfono Móvil";
            obInf.quantity_products = 0;
            obInf.total_paid_tax_incl = 121;
            obInf.total_paid_tax_excl = 100;
            obInf.accumulated_points = 10;
            obInf.total_points = 20;
            // 130 received minus 121 total leaves 9 change.
            obInf.money_change = 9;
            obInf.money_received = 130;

            // The first line is 1 unit at 60.50; the second is 2 units at 30.25. Both total 60.50
            // with tax and 50 without.
            List<ps_order_detailDTONew> listaDetalle = new List<ps_order_detailDTONew>();
            ps_order_detailDTONew dtlTemp = new ps_order_detailDTONew();

            dtlTemp.product_name = "Producto Prueba"; 
            dtlTemp.total_price_tax_incl = 60.5m; 
            dtlTemp.total_price_tax_excl = 50m;
            dtlTemp.unit_price_tax_incl = 60.5m; 
            dtlTemp.unit_price_tax_excl = 50m; 
            dtlTemp.product_quantity =1m;

            ps_order_detailDTONew dtlTemp2 = new ps_order_detailDTONew();

            dtlTemp2.product_name = "Producto Prueba";
            dtlTemp2.total_price_tax_incl = 60.5m;
            dtlTemp2.total_price_tax_excl = 50m;
            dtlTemp2.unit_price_tax_incl = 30.25m;
            dtlTemp2.unit_price_tax_excl = 25m;
            dtlTemp2.product_quantity = 2m;

            listaDetalle.Add(dtlTemp);
            listaDetalle.Add(dtlTemp2);

            // Cargamos impuestos;
            List<ps_order_detailDTONew> listaImpuestos = new List<ps_order_detailDTONew>();
            // A single 21% tax row; 21 is 21% of the 100 net total.
            ps_order_detailDTONew detalleImpuesto = new ps_order_detailDTONew();
            detalleImpuesto.total_tax_amount = 21;
            detalleImpuesto.tax_rate = 21;
            listaImpuestos.Add(detalleImpuesto);

            // Formas de pago

            List<ValvaVan.Controller.TPV.LineaPago> listaPagos = new List<ValvaVan.Controller.TPV.LineaPago>();

            // Cash 100 plus card 30 makes the 130 set as money_received.
            ValvaVan.Controller.TPV.LineaPago obPago = new ValvaVan.Controller.TPV.LineaPago();
            obPago.StrFormaDePago = "Efectivo";
            obPago.DblCantidadPago = 100;

            ValvaVan.Controller.TPV.LineaPago obPago2 = new ValvaVan.Controller.TPV.LineaPago();
            obPago2.StrFormaDePago = "Tarjeta";
            obPago2.DblCantidadPago = 30;

            listaPagos.Add(obPago);
            listaPagos.Add(obPago2);

            StiReport obStiReport = new StiReport();

            // The template is read from the Templates folder found through
            // Tools.getDirectorioConexion.
            String strRutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\ticket.mrt";


            obStiReport.ReportFile = strRutaPlantilla;
            obStiReport.Load(strRutaPlantilla);

            // These four names are how the data is registered with the report, so they need to
            // match the data sources used in ticket.mrt.
            obStiReport.RegData("Payments", listaPagos);
            obStiReport.RegData("Products", listaDetalle);
            obStiReport.RegData("Taxes", listaImpuestos);
            obStiReport.RegData("order_data", obInf);

            // Opens the designer on the loaded template with the sample data attached.
            obStiReport.Design();


        }

        private void bag_config_menu_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                frmModalBolsas frmModalBolsas = new frmModalBolsas();
                Tools.abrirModal(frmModalBolsas);
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Blocks a user change while this TPV has an open session (a tpv_connections row with
        /// cerrado=0) by flipping the checkbox back and showing a warning. onLoad is set before the
        /// flip so the event raised by the flip goes to the else branch. There it only clears
        /// onLoad instead of querying again.
        /// </summary>
        private void chkCommonCashBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!onLoad)
            {
                List<ValvaVan.Model.Object.ps_tpv_connectionsDTO> listaConexiones = new List<ValvaVan.Model.Object.ps_tpv_connectionsDTO>();
                // Id_tpv goes through ConvertToInt32 before being joined into the SQL text; the
                // table name uses the configured prefix.
                listaConexiones = Tools.ejecutaConsultaGenericoTabla<ValvaVan.Model.Object.ps_tpv_connectionsDTO>("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_connections where id_tpv = " + Tools.ConvertToInt32(this.tpv.Id_tpv).ToString() + " and cerrado=0");

                if (listaConexiones.Count > 0)
                {
                    onLoad = true;
                    // Reverting raises this handler again, which lands in the else branch because
                    // onLoad is now true.
                    chkCommonCashBox.Checked = !chkCommonCashBox.Checked ;
                    MessageBox.Show(PerformTranslate("CERRAR_SESION_TPV_ABIERTA", TranslationType.Tpv), PerformTranslate("IMPORTANT_WARNING", TranslationType.Tpv), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Reached while loading and on the re-entry after a revert; both times it just
                // resets the flag.
                onLoad = false;
            }
        }

        private void CargarTooltips()
        {
            // Sets the translated tooltip for the common cash box option.
            this.toolTip1.SetToolTip(this.chkCommonCashBox, PerformTranslate("COMMON_CASHBOX_TOOLTIP", TranslationType.Tpv));
        }

        private void btnConfigMails_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The mail modal is opened for this TPV's id.
                frmModalICloseMail frmModalICloseMail = new frmModalICloseMail(this.tpv.Id_tpv);
                Tools.abrirModal(frmModalICloseMail);
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void chksimplified_CheckedChanged(object sender, EventArgs e)
        {
            // Each of these handlers only updates the in-memory config object, storing the
            // checkbox as 1 or 0.
            obTpvSpecificConfigDTO.simplificada_siempre = chksimplified.Checked ? 1 : 0;
        }

        private void chk_utilizarPreciosTienda_CheckedChanged(object sender, EventArgs e)
        {
            obTpvSpecificConfigDTO.precios_tienda_fisica = chk_utilizarPreciosTienda.Checked ? 1 : 0;
        }

        private void chkPedidoDevolVale_CheckedChanged(object sender, EventArgs e)
        {
            obTpvSpecificConfigDTO.crear_pedido_devolucion = chkPedidoDevolVale.Checked ? 1 : 0;
        }

        private void chkCalcularPreciosIntermedios_CheckedChanged(object sender, EventArgs e)
        {
            obTpvSpecificConfigDTO.calcular_precios_intermedios = chkCalcularPreciosIntermedios.Checked ? 1 : 0;
        }

        private void cmbTransportistas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null, for example while the combo is being bound; in that case
            // the stored carrier is left unchanged.
            if (this.cmbTransportistas.SelectedValue != null)
            {
                this.obTpvSpecificConfigDTO.selected_transportista = Tools.ConvertToInt32(this.cmbTransportistas.SelectedValue);
            }
            
        }

        private void chkTicketVariable_CheckedChanged(object sender, EventArgs e)
        {
            obTpvSpecificConfigDTO.ticket_variable = chkTicketVariable.Checked ? 1 : 0;
            
        }

        private void ChkGuardarPreciosRedondeados_CheckedChanged(object sender, EventArgs e)
        {
            obTpvSpecificConfigDTO.guardar_precios_redondeados = chkGuardarPreciosRedondeados.Checked ? 1 : 0;
        }

        private void btnSendMailConfiguration_Click(object sender, EventArgs e)
        {
            // Passes the form's config object to the mail configuration modal.
            Tools.abrirModal(new frmSendMailConfiguration(this.obTpvSpecificConfigDTO));
        }

        /// <summary>
        /// Accepts the send-mail option only when the SMTP user, server, port and password settings
        /// are all non-empty. While loading, an invalid tick is cleared without a message; on a
        /// user change a translated warning is shown first. Clearing the box raises this handler
        /// again with Checked false, which does nothing, so there is no loop.
        /// </summary>
        private void chkSendMail_CheckedChanged(object sender, EventArgs e)
        {
            if (onLoad)
            {
                if (chkSendMail.Checked)
                {
                    if (string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpUser) || string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpServer)
                    || string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpPort) || string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpPass))
                    {
                        chkSendMail.Checked = false;
                    }
                }
            }

            if (!onLoad)
            {
                if (chkSendMail.Checked)
                {
                    if (string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpUser) || string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpServer)
                    || string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpPort) || string.IsNullOrEmpty(Properties.Settings.Default.strMailSmtpPass))
                    {
                        // A new FormBase is created here only to get the translated text.
                        MessageBox.Show(new FormBase().PerformTranslate("DEBECONFIGURARCORREOENVIO", TranslationType.Tpv), "Valvavan", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                        chkSendMail.Checked = false;
                    }
                }
            }
            
        }

        private void btnSaveCSV_Click(object sender, EventArgs e)
        {
            // The TPV id is parsed to an int for the CSV configuration modal.
            Tools.abrirModal(new frmModalConfiguracionCsv(int.Parse(tpv.Id_tpv)));
        }

        /// <summary>
        /// Disposes the designer components container when disposing managed resources, then lets
        /// the base form finish its own cleanup.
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
