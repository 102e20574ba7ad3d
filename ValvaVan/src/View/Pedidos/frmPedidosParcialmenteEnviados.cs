/*
 * Lists orders that are partly shipped, lets the user move selected orders to another state, and
 * prints PDF reports of them. The constructor builds the controls, applies the XML style template,
 * loads the grid and translates the texts; the Shown event reloads the grid and fills the state
 * combo. Grid rows are read by column position: cell 0 holds the order id used by every action,
 * cell 4 the state name and cell 6 a color string. The state update and both per-order PDF
 * handlers share the objPedido field, and the PDF handlers replace it with a new instance for each
 * row.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using static ValvaVan.View.Herramientas.Plantillas;
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ValvaVan.View.Pedidos
{
	/// <summary>
	/// A borderless form whose header bar, panel, toolbar items and fonts are styled from an XML
	/// template at construction time. Its toolbar items are ToolStripLabel controls that act as
	/// buttons through their Click events.
	/// </summary>
	public class frmPedidosParcialmenteEnviados : FormBase
	{
		#region "Propiedades"

		/// <summary>
		/// Loads the grid data and, during a state change, holds the order DTO of the row being
		/// processed; btnPdf_Click and btnPdfSinEnviar_Click overwrite it with a new CPedido for
		/// each selected row.
		/// </summary>
		private ValvaVan.Controller.Pedidos.CPedido objPedido;
		/// <summary>
		/// Supplies the list of order states bound to cmbEstados in the Shown handler.
		/// </summary>
		private ValvaVan.Controller.Pedidos.CEstadosPedidos objEstadosPedidos;
		List<DevComponents.DotNetBar.SuperGrid.GridRow> lstActualizables;
		/// <summary>
		/// Reads the style template opened in cargarPlantilla; it is created before that call in
		/// the constructor.
		/// </summary>
		CXml obXml;

		#endregion
		#region "Metodos"

		/// <summary>
		/// InitializeComponent must run first because every later step touches the controls it
		/// creates. The template is applied before TranslateForm, so translation acts on already
		/// styled controls. cargar also runs here, so the grid is filled once at construction and
		/// again when the form is shown.
		/// </summary>
		public frmPedidosParcialmenteEnviados()
		{
			InitializeComponent();
			this.DoubleBuffered = true;
			objPedido = new ValvaVan.Controller.Pedidos.CPedido();
			this.tspMenu.Renderer = new stripRendered();
			objEstadosPedidos = new ValvaVan.Controller.Pedidos.CEstadosPedidos();
			lstActualizables = new List<DevComponents.DotNetBar.SuperGrid.GridRow>();
			obXml = new CXml();
			this.cargarPlantilla();
			cargar();
			base.TranslateForm(this, TranslationType.Pedidos);
		}

		/// <summary>
		/// Wired to the form's Shown event, not Load. It reloads the grid and then binds the states
		/// combo, showing the "name" column and using "id_order_state" as SelectedValue, which
		/// tsbValidarInline_Click reads.
		/// </summary>
		private void frmGeneralClientes_load(object sender, EventArgs e)
		{
			cargar();
			this.Refresh();
			cmbEstados.ComboBox.DataSource = objEstadosPedidos.cargar(true, true);
			cmbEstados.ComboBox.DisplayMember = "name";
			cmbEstados.ComboBox.ValueMember = "id_order_state";
		}

		/// <summary>
		/// Reloads the grid from the data source, dropping any filtering of the selection state
		/// that came from the previous load.
		/// </summary>
		private void tsbRecargar_Click(object sender, EventArgs e)
		{
			cargar();
		}

		/// <summary>
		/// Rebinds the grid and then paints each row's state cell with the color held in its hidden
		/// color column. ColorConverter accepts names or hex strings: a value of "#FF8000" gives an
		/// orange background for cell 4, whose text the designer sets to bold white. A null or
		/// unparsable color value throws here, and the callers in this form do not catch it except
		/// after a failed state update.
		/// </summary>
		private void cargar()
		{
			Cursor.Current = Cursors.WaitCursor;
			dgvPedidos.PrimaryGrid.DataSource = objPedido.cargarPedidosParcialmenteEnviados();
			this.Refresh();
			foreach (DevComponents.DotNetBar.SuperGrid.GridRow rowItem in dgvPedidos.PrimaryGrid.Rows)
			{
				var colorConverter = new ColorConverter();
				// Cell 6 is gridColumn7, bound to "color" and hidden; cell 4 is gridColumn5, bound
				// to the state "name".
				var backgroundColor1 = (Color)colorConverter.ConvertFromString(rowItem.Cells[6].Value.ToString());
				rowItem.Cells[4].CellStyles.Default.Background.Color1 = backgroundColor1;
			}
		}

		/// <summary>
		/// Reads the default605por405.xml template and copies colors, fonts and button images onto
		/// the controls, with the reads grouped under each getElemento call for the section they
		/// style. If any read fails, for example Image.FromFile on a missing file, the message is
		/// shown and every control after that point keeps its designer styling.
		/// </summary>
		private void cargarPlantilla()
		{
			try
			{
				obXml.abrirDocumento("View/default605por405.xml", "ventana");

				var elemento = obXml.getElemento("formulario"); //--> BackGround Formulario
																// Background del formulario.
				this.BackColor = obXml.getColor("BackColor");
				// The icon comes from the embedded resources rather than from the template.
				Icon = ValvaVan.Properties.Resources.logo_form;

				// PanelPrincipal
				elemento = obXml.getElemento("panelPrincipal"); //--> Background panelPrincipal
				pnlPrincipal.BackColor = obXml.getColor("BackColor");
				tspMenu.BackColor = obXml.getColor("BackColor");
				// The panel sits 3 pixels in from the top and left edges; the Resize handler
				// repeats these four lines so this inset holds after resizing.
				pnlPrincipal.Width = this.Width - 3;
				pnlPrincipal.Height = this.Height - 3;
				pnlPrincipal.Top = 3;
				pnlPrincipal.Left = 3;

				elemento = obXml.getElemento("metroShell");
				mshFormulario.BackColor = obXml.getColor("BackColor");

				// Parámetros del Label
				elemento = obXml.getElemento("label");
				mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
				mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

				// Parámetros del Textbox
				elemento = obXml.getElemento("textbox");
				cmbEstados.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

				// Parámetros del PDF
				elemento = obXml.getElemento("btnPdf");
				tsbPDF.BackColor = obXml.getColor("BackColor");
				tsbPDF.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsbPDF.ForeColor = obXml.getColor("ForeColor");
				// Image.FromFile keeps the file open for as long as the Image lives, so the
				// template's image files stay open while the form exists.
				tsbPDF.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

				// btnPdfSinEnviar and btnPdf below reuse the same "btnPdf" template section as
				// tsbPDF, so all three share one look.
				elemento = obXml.getElemento("btnPdf");
				btnPdfSinEnviar.BackColor = obXml.getColor("BackColor");
				btnPdfSinEnviar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				btnPdfSinEnviar.ForeColor = obXml.getColor("ForeColor");
				btnPdfSinEnviar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

				// Parámetros del Btn Guardar
				elemento = obXml.getElemento("btnGuardar");
				tsbValidarInline.BackColor = obXml.getColor("BackColor");
				tsbValidarInline.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				tsbValidarInline.ForeColor = obXml.getColor("ForeColor");
				tsbValidarInline.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

				// Parámetros del PDF enviado
				elemento = obXml.getElemento("btnPdf");
				btnPdf.BackColor = obXml.getColor("BackColor");
				btnPdf.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				btnPdf.ForeColor = obXml.getColor("ForeColor");
				btnPdf.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Wired to the grid's CellValueChanged event; with PrimaryGrid.AllowEdit set to false in
		/// the designer and an empty body, nothing happens here.
		/// </summary>
		private void dgvClientes_CellValueChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs e)
		{
		}

		/// <summary>
		/// Sets every selected order whose current state differs from the state picked in
		/// cmbEstados, then reloads the grid once after the loop. With no selection, the
		/// ErrorSeleccionVaciaException path shows a translated information message. If the user
		/// answers No, nothing is changed and the grid is not reloaded.
		/// </summary>
		private void tsbValidarInline_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
				{
					DialogResult dialogResult = MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ACTUALIZAR", TranslationType.Pedidos), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.Yes)
					{
						// One DAO instance serves both state lookups for every selected row.
						ps_order_stateDAO obEstadoPedidoDAO = new ps_order_stateDAO();

						foreach (DevComponents.DotNetBar.SuperGrid.GridRow rowItem in dgvPedidos.PrimaryGrid.SelectedRows)
						{
							// Loads the order by the id in cell 0 onto the shared objPedido, so
							// actualizarEstadoPedido works on that row's order.
							objPedido.obOrdersDTO = objPedido.obOrdersDAO.damePedidoDTO(rowItem.Cells[0].Value.ToString());

							// objNewStatus is the order's current state and objOldStatus the state
							// chosen in the combo; they are passed to actualizarEstadoPedido in
							// that order.
							ps_order_stateDTO objNewStatus = obEstadoPedidoDAO.select_by_id(objPedido.obOrdersDTO.Current_state);
							// If nothing is selected in cmbEstados, SelectedValue is null and
							// ToString throws; the catch below then shows that error.
							ps_order_stateDTO objOldStatus = obEstadoPedidoDAO.select_by_id(cmbEstados.ComboBox.SelectedValue.ToString());

							// Evitamos actualizar a un estado igual ya que si actualizamos a un estado igual nos envía a todos los clientes registrados el mensaje.
							if (!objNewStatus.Id_order_state.Equals(objOldStatus.Id_order_state))
							{
								// Si los estados son distintos actualizamos el estado del pedido.
								objPedido.actualizarEstadoPedido(objNewStatus, objOldStatus, false);
							}
						}
						// Una vez actualizado el estado de todos los pedidos los recargamos para ver los cambios.
						cargar();
					}
				}
				else
				{
					// Thrown so its own catch below shows the no-selection message.
					throw new ErrorSeleccionVaciaException();
				}
			}
			catch (ErrorSeleccionVaciaException)
			{
				MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Pedidos), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				// Orders handled before the failing row keep their new state, so the grid is
				// reloaded to show the mixed result.
				MessageBox.Show(ex.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
				cargar();
			}
		}

		/// <summary>
		/// Builds a comma-separated id list from the selected rows, or from all rows when nothing
		/// is selected, and renders one list report to informe.pdf. Example: rows with ids 12 and
		/// 15 give "12,15,", and the Substring drops the last comma to pass "12,15". With an empty
		/// grid, or when the query returns no rows, no PDF is made and no message is shown. No
		/// exception is caught in this handler.
		/// </summary>
		private void tspPDF_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			string strPedidos = "";
			foreach (DevComponents.DotNetBar.SuperGrid.GridRow rowItem in dgvPedidos.PrimaryGrid.SelectedRows)
			{
				strPedidos = strPedidos + rowItem.Cells[0].Value.ToString() + ",";
			}
			if (!string.IsNullOrEmpty(strPedidos))
			{
				// Creamos y mostramos los datos del informe.
				DataTable tabla = objPedido.cargarPedidosSinEnviarIn(strPedidos.Substring(0, strPedidos.Length - 1));
				if (tabla != null && tabla.Rows.Count > 0)
				{
					CGeneratePDF objPdf = new CGeneratePDF();
					// Every run writes to the same informe.pdf at the root of the current drive's
					// ValvaVan folder, replacing the previous report.
					objPdf.Generate(CParser.ParseInformeToTemplateHTML("listado-default", "Pedidos pendientes de envío", tabla),
										Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\informe.pdf",
										CParser.ProcessHeaderTemplate(Default.strHeader, ""),
										CParser.ProcessHeaderTemplate(Default.strFooter, ""),
										true);
				}
			}
			else
			{
				// Runs only when no row is selected; strPedidos is still empty here, so it
				// collects every row in the grid, including any rows a filter hides from view.
				foreach (DevComponents.DotNetBar.SuperGrid.GridRow rowItem in dgvPedidos.PrimaryGrid.Rows)
				{
					strPedidos = strPedidos + rowItem.Cells[0].Value.ToString() + ",";
				}
				if (!string.IsNullOrEmpty(strPedidos))
				{
					// Creamos y mostramos los datos del informe.
					DataTable tabla = objPedido.cargarPedidosSinEnviarIn(strPedidos.Substring(0, strPedidos.Length - 1));
					if (tabla != null && tabla.Rows.Count > 0)
					{
						CGeneratePDF objPdf = new CGeneratePDF();
						// Same template, title and output path as the selected-rows branch above.
						objPdf.Generate(CParser.ParseInformeToTemplateHTML("listado-default", "Pedidos pendientes de envío", tabla),
											Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\informe.pdf",
											CParser.ProcessHeaderTemplate(Default.strHeader, ""),
											CParser.ProcessHeaderTemplate(Default.strFooter, ""),
											true);
					}
				}
			}
		}

		/// <summary>
		/// Keeps the panel at the same inset used by cargarPlantilla whenever the form is resized.
		/// </summary>
		private void frmPedidosPendientesDeEnvío_Resize(object sender, EventArgs e)
		{
			pnlPrincipal.Width = this.Width - 3;
			pnlPrincipal.Height = this.Height - 3;
			pnlPrincipal.Top = 3;
			pnlPrincipal.Left = 3;
		}

		/// <summary>
		/// For each selected order, builds a client block and a table of only the packed products,
		/// then writes a PDF per order. Every order writes to the same pedido.pdf, so with several
		/// rows selected each run replaces the previous file. Any exception, not only an empty
		/// selection, ends in the translated no-record message, and rows after the failing one are
		/// not processed.
		/// </summary>
		private void btnPdf_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
				{
					foreach (DevComponents.DotNetBar.SuperGrid.GridRow rowItem in dgvPedidos.PrimaryGrid.SelectedRows)
					{
						List<string> lstCliente = new List<string>();
						objPedido = new ValvaVan.Controller.Pedidos.CPedido();
						// A fresh CPedido per row so the order header and lstOrderDetailDTO come
						// from that row only.
						objPedido.cargarIdToDTO(rowItem.Cells[0].Value.ToString());

						// The customer id is set on the DTO before cargarIdToDTO is called with an
						// empty string, so the load depends on that order of steps.
						CClientes objCli = new CClientes(true);
						objCli.obCustomerDTO.Id_customer = objPedido.obOrdersDTO.Id_customer;
						objCli.cargarIdToDTO("");

						ValvaVan.Controller.Clientes.CDirecciones objDire = new CDirecciones();
						// The address used is the order's invoice address, not its delivery
						// address.
						objDire.cargarIdDireccionToDTO(objPedido.obOrdersDTO.Id_address_invoice);

						// Client lines are added in a fixed order (company, full name, DNI,
						// address lines, city, postcode, email), and each empty field is skipped,
						// so the list length varies from order to order.
						if (!string.IsNullOrEmpty(objCli.obCustomerDTO.Company))
							lstCliente.Add(objCli.obCustomerDTO.Company);

						// The name line is added only when both first and last name are present; a
						// customer with just one of them gets no name line.
						if (!string.IsNullOrEmpty(objCli.obCustomerDTO.Firstname) && !string.IsNullOrEmpty(objCli.obCustomerDTO.Lastname))
							lstCliente.Add(objCli.obCustomerDTO.Firstname + " " + objCli.obCustomerDTO.Lastname);

						if (!string.IsNullOrEmpty(objDire.obAddressDTO.Dni))
							lstCliente.Add(objDire.obAddressDTO.Dni);

						if (!string.IsNullOrEmpty(objDire.obAddressDTO.Address1))
							lstCliente.Add(objDire.obAddressDTO.Address1);

						if (!string.IsNullOrEmpty(objDire.obAddressDTO.Address2))
							lstCliente.Add(objDire.obAddressDTO.Address2);

						if (!string.IsNullOrEmpty(objDire.obAddressDTO.City))
							lstCliente.Add(objDire.obAddressDTO.City);

						if (!string.IsNullOrEmpty(objDire.obAddressDTO.Postcode))
							lstCliente.Add(objDire.obAddressDTO.Postcode);

						if (!string.IsNullOrEmpty(objCli.obCustomerDTO.Email))
							lstCliente.Add(objCli.obCustomerDTO.Email);

						//Datos pedido
						CProductosEmbalados objProductosEmbalados = new CProductosEmbalados();
						objProductosEmbalados.cargarPedidoIdToDTO(rowItem.Cells[0].Value.ToString());

						// Six translated columns; the cell indexes set below follow this order, so
						// adding or moving a column means updating those indexes too.
						DataTable tabla = new DataTable();
						tabla.Columns.Add(PerformTranslate("PRES_CANT", TranslationType.Pedidos));
						tabla.Columns.Add(PerformTranslate("PRES_PENDIENTE", TranslationType.Pedidos));
						tabla.Columns.Add(PerformTranslate("PRES_CONCEPTO", TranslationType.Pedidos));
						tabla.Columns.Add(PerformTranslate("PRES_PVP_UD", TranslationType.Pedidos));
						tabla.Columns.Add(PerformTranslate("PRES_UD_IMP", TranslationType.Pedidos));
						tabla.Columns.Add(PerformTranslate("PRES_TOTAL", TranslationType.Pedidos));
						foreach (ps_order_detailDTONew obOrderDetail in objPedido.lstOrderDetailDTO)
						{
							// Recibir los productos que estén embalados por pedido.
							// Buscar en ProductosEmbalados para saber si tenemos ya el producto embalado. Buscar por
							// id de PRODUCTO, COMBINACION y PEDIDO ESPECIFICO.
							// Solo se muestran los productos que estén embalados.

							// Buscar si existe.
							ps_in_order_products_packedDTO obOrderProductPacked = objProductosEmbalados.lstInOrderProductsPackedDTO.Find(X => X.Id_product == obOrderDetail.product_id && X.Id_product_attribute == obOrderDetail.product_attribute_id);
							// Order lines with no packed record are left out, so this PDF lists
							// only what has already been packed, with both the packed and the
							// remaining quantity.
							if (obOrderProductPacked != null)
							{
								DataRow rowValor = tabla.NewRow();
								rowValor[0] = obOrderProductPacked.Quantity_packed;
								rowValor[1] = obOrderProductPacked.Quantity_remaining;
								rowValor[2] = obOrderDetail.product_name;
								// Prices are converted with Tools.ConvertToDecimal and formatted
								// with the configured pattern and currency symbol, but unlike the
								// totals below they are not rounded with Math.Round first.
								rowValor[3] = Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_excl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
								rowValor[4] = Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
								rowValor[5] = Tools.ConvertToDecimal(obOrderDetail.total_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
								tabla.Rows.Add(rowValor);
							}
						}

						CGeneratePDF objPdf = new CGeneratePDF();
						// The tax figure passed to the template is total paid with tax minus total
						// paid without tax: 121.00 and 100.00 give 21.00, rounded to
						// intCantidadDecimalesPrestashop digits and then formatted. The footer
						// text comes from CMensaje for this order id.
						objPdf.Generate(CParser.ParsePedidoOnlineToTemplateHTML(Default.strNombrePlantillaPedidos,
										lstCliente,
										rowItem.Cells[0].Value.ToString(),
										Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_products, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
										Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_discounts_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
										Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_shipping_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
										Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_incl, false) - Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
										Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_incl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
										objPedido.obOrdersDTO.Date_add,
										tabla),
										Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\pedido.pdf",
										CParser.ProcessHeaderTemplate(Default.strHeaderFactura, ""),
										CParser.ProcessFooterTemplate(Default.strFooterFactura, new CMensaje().MensajePedido(rowItem.Cells[0].Value.ToString())),
										true);
					}
				}
				else
				{
					throw new ErrorSeleccionVaciaException();
				}
			}
			catch (Exception)
			{
				MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Pedidos), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Same per-order PDF flow as btnPdf_Click, but every order line is listed with the
		/// quantity still to send. The table has five columns, with no separate packed quantity.
		/// Each selected order also overwrites pedido.pdf, and any failure shows the no-record
		/// message.
		/// </summary>
		private void btnPdfSinEnviar_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
				{
					foreach (DevComponents.DotNetBar.SuperGrid.GridRow rowItem in dgvPedidos.PrimaryGrid.SelectedRows)
					{
						List<string> lstCliente = new List<string>();
						objPedido = new ValvaVan.Controller.Pedidos.CPedido();
						objPedido.cargarIdToDTO(rowItem.Cells[0].Value.ToString());

						CClientes objCli = new CClientes(true);
						objCli.obCustomerDTO.Id_customer = objPedido.obOrdersDTO.Id_customer;
						objCli.cargarIdToDTO("");

						ValvaVan.Controller.Clientes.CDirecciones objDire = new CDirecciones();
						objDire.cargarIdDireccionToDTO(objPedido.obOrdersDTO.Id_address_invoice);

						if (!string.IsNullOrEmpty(objCli.obCustomerDTO.Company))
							lstCliente.Add(objCli.obCustomerDTO.Company);

						if (!string.IsNullOrEmpty(objCli.obCustomerDTO.Firstname) && !string.IsNullOrEmpty(objCli.obCustomerDTO.Lastname))
							lstCliente.Add(objCli.obCustomerDTO.Firstname + " " + objCli.obCustomerDTO.Lastname);

						if (!string.IsNullOrEmpty(objDire.obAddressDTO.Dni))
							lstCliente.Add(objDire.obAddressDTO.Dni);

						if (!string.IsNullOrEmpty(objDire.obAddressDTO.Address1))
							lstCliente.Add(objDire.obAddressDTO.Address1);

						if (!string.IsNullOrEmpty(objDire.obAddressDTO.Address2))
							lstCliente.Add(objDire.obAddressDTO.Address2);

						if (!string.IsNullOrEmpty(objDire.obAddressDTO.City))
							lstCliente.Add(objDire.obAddressDTO.City);

						if (!string.IsNullOrEmpty(objDire.obAddressDTO.Postcode))
							lstCliente.Add(objDire.obAddressDTO.Postcode);

						if (!string.IsNullOrEmpty(objCli.obCustomerDTO.Email))
							lstCliente.Add(objCli.obCustomerDTO.Email);

						//Datos pedido
						CProductosEmbalados objProductosEmbalados = new CProductosEmbalados();
						objProductosEmbalados.cargarPedidoIdToDTO(rowItem.Cells[0].Value.ToString());

						DataTable tabla = new DataTable();
						tabla.Columns.Add(PerformTranslate("PRES_CANT", TranslationType.Pedidos));
						tabla.Columns.Add(PerformTranslate("PRES_CONCEPTO", TranslationType.Pedidos));
						tabla.Columns.Add(PerformTranslate("PRES_PVP_UD", TranslationType.Pedidos));
						tabla.Columns.Add(PerformTranslate("PRES_UD_IMP", TranslationType.Pedidos));
						tabla.Columns.Add(PerformTranslate("PRES_TOTAL", TranslationType.Pedidos));
						foreach (ps_order_detailDTONew obOrderDetail in objPedido.lstOrderDetailDTO)
						{
							// Recibir los productos que estén embalados por pedido.
							// Buscar en ProductosEmbalados para saber si tenemos ya el producto embalado. Buscar por
							// id de PRODUCTO, COMBINACION y PEDIDO ESPECIFICO.
							// Si existe se muestra la cantidad pendiente. En el caso de no existir se muestra
							// la cantidad del pedido.

							// Buscar si existe.
							ps_in_order_products_packedDTO obOrderProductPacked = objProductosEmbalados.lstInOrderProductsPackedDTO.Find(X => X.Id_product == obOrderDetail.product_id && X.Id_product_attribute == obOrderDetail.product_attribute_id);
							// When a packed record exists, the remaining quantity is shown: 10
							// ordered, 4 packed and 6 remaining shows 6.
							if (obOrderProductPacked != null)
							{
								DataRow rowValor = tabla.NewRow();
								rowValor[0] = obOrderProductPacked.Quantity_remaining;
								rowValor[1] = obOrderDetail.product_name;
								rowValor[2] = Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_excl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
								rowValor[3] = Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
								rowValor[4] = Tools.ConvertToDecimal(obOrderDetail.total_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
								tabla.Rows.Add(rowValor);
							}
							else
							{
								// With no packed record for this product and attribute, nothing
								// has been packed yet, so the full ordered quantity is shown.
								DataRow rowValor = tabla.NewRow();
								rowValor[0] = obOrderDetail.product_quantity;
								rowValor[1] = obOrderDetail.product_name;
								rowValor[2] = Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_excl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
								rowValor[3] = Tools.ConvertToDecimal(obOrderDetail.unit_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
								rowValor[4] = Tools.ConvertToDecimal(obOrderDetail.total_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
								tabla.Rows.Add(rowValor);
							}
						}

						CGeneratePDF objPdf = new CGeneratePDF();
						objPdf.Generate(CParser.ParsePedidoOnlineToTemplateHTML(Default.strNombrePlantillaPedidos,
										lstCliente,
										rowItem.Cells[0].Value.ToString(),
										Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_products, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
										Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_discounts_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
										Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_shipping_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
										Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_incl, false) - Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
										Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_incl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
										objPedido.obOrdersDTO.Date_add,
										tabla),
										Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\pedido.pdf",
										CParser.ProcessHeaderTemplate(Default.strHeaderFactura, ""),
										CParser.ProcessFooterTemplate(Default.strFooterFactura, new CMensaje().MensajePedido(rowItem.Cells[0].Value.ToString())),
										true);
					}
				}
				else
				{
					throw new ErrorSeleccionVaciaException();
				}
			}
			catch (Exception)
			{
				MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Pedidos), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Turns cell selection into whole-row selection: each selected cell's row is selected, one
		/// row at a time, so SelectedRows, which the other handlers read, matches what the user
		/// clicked.
		/// </summary>
		private void dgvPedidos_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
		{
			foreach (DevComponents.DotNetBar.SuperGrid.GridCell cellSelected in ((DevComponents.DotNetBar.SuperGrid.SuperGridControl)(sender)).PrimaryGrid.SelectedCells)
			{
				dgvPedidos.PrimaryGrid.SetSelectedRows(cellSelected.RowIndex, 1, true);
			}
		}

		/// <summary>
		/// Restores the image saved in Tag by buttons_MouseEnter and sets the text back to white;
		/// an item never hovered with an image has a null Tag and is left as it is.
		/// </summary>
		private void buttons_MouseLeave(object sender, EventArgs e)
		{
			// Hacemos el cast del sender que vendrá siempre con disparados eventos de ratón.
			ToolStripLabel stripButton = (ToolStripLabel)sender;

			if (stripButton.Tag != null)
			{
				stripButton.ForeColor = Color.White;
				stripButton.Image = (Image)stripButton.Tag;
			}
		}

		/// <summary>
		/// Saves the current image in Tag before showing the orange text and the recolored image,
		/// so MouseLeave can restore it. Items without an image are left unchanged and get no Tag.
		/// The cast holds because all four items wired to this handler are ToolStripLabel controls.
		/// </summary>
		private void buttons_MouseEnter(object sender, EventArgs e)
		{
			// Hacemos el cast del sender que vendrá siempre con disparados eventos de ratón.
			ToolStripLabel stripButton = (ToolStripLabel)sender;

			if (stripButton.Image != null)
			{
				stripButton.Tag = stripButton.Image;
				stripButton.ForeColor = Color.FromArgb(255, 128, 0);
				stripButton.Image = CParser.cambiarColorImagen(stripButton.Image);
			}
		}

		#endregion
		#region "Diseñador"

		/// <summary>
		/// Holds the components that need disposing with the form, such as the StyleManager created
		/// in InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip tspMenu;
		private System.Windows.Forms.ToolStripLabel tsbPDF;
		private System.Windows.Forms.ToolStripLabel tsbValidarInline;
		private Velvavan.MetroBar mshFormulario;
		private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
		private System.Windows.Forms.Panel pnlPrincipal;
		private System.Windows.Forms.ToolStripLabel btnPdf;
		private System.Windows.Forms.ToolStripComboBox cmbEstados;
		private System.Windows.Forms.ToolStripLabel btnPdfSinEnviar;
		private DevComponents.DotNetBar.StyleManager stlGrid;
		/// <summary>
		/// The order in which these columns are added to the grid fixes the cell indexes used in
		/// code: 0 is id_order, 4 is the state name and 6 is the hidden color.
		/// </summary>
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;

		/// <summary>
		/// Disposes the designer container before the base form; controls placed on the form are
		/// disposed by the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the toolbar, header bar and grid. Columns are added to PrimaryGrid
		/// in the order gridColumn1 to gridColumn7, which the code above depends on. The grid has
		/// editing turned off and filtering turned on, and selected cells are drawn in the same
		/// orange as the hovered toolbar text. Shown is wired to frmGeneralClientes_load, Resize to
		/// the panel handler, and the form's own Click to btnPdfSinEnviar_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidosParcialmenteEnviados));
			DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.tspMenu = new System.Windows.Forms.ToolStrip();
			this.tsbPDF = new System.Windows.Forms.ToolStripLabel();
			this.cmbEstados = new System.Windows.Forms.ToolStripComboBox();
			this.tsbValidarInline = new System.Windows.Forms.ToolStripLabel();
			this.btnPdf = new System.Windows.Forms.ToolStripLabel();
			this.btnPdfSinEnviar = new System.Windows.Forms.ToolStripLabel();
			this.mshFormulario = new Velvavan.MetroBar();
			this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
			this.pnlPrincipal = new System.Windows.Forms.Panel();
			this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
			this.tspMenu.SuspendLayout();
			this.pnlPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridColumn1
			// 
			this.gridColumn1.AllowEdit = false;
			this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn1.DataPropertyName = "id_order";
			this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn1.Name = "PED_ID";
			// 
			// gridColumn2
			// 
			this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn2.DataPropertyName = "reference";
			this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn2.Name = "PED_REFERENCIA";
			// 
			// gridColumn3
			// 
			this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
			padding1.Left = 5;
			this.gridColumn3.CellStyles.Default.Padding = padding1;
			this.gridColumn3.DataPropertyName = "cliente";
			this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn3.Name = "PED_CLIENTE";
			this.gridColumn3.Width = 250;
			// 
			// gridColumn4
			// 
			this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
			padding2.Right = 5;
			this.gridColumn4.CellStyles.Default.Padding = padding2;
			this.gridColumn4.DataPropertyName = "total_paid_tax_incl";
			this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn4.Name = "PED_TOTAL";
			// 
			// gridColumn5
			// 
			this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridColumn5.CellStyles.Default.TextColor = System.Drawing.Color.White;
			this.gridColumn5.DataPropertyName = "name";
			this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn5.Name = "PED_ESTADO";
			this.gridColumn5.Width = 150;
			// 
			// gridColumn6
			// 
			this.gridColumn6.AllowEdit = false;
			this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridColumn6.DataPropertyName = "date_add";
			this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
			this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn6.Name = "PED_FECHA";
			// 
			// gridColumn7
			// 
			this.gridColumn7.DataPropertyName = "color";
			this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
			this.gridColumn7.Name = "PED_COLOR";
			this.gridColumn7.Visible = false;
			// 
			// tspMenu
			// 
			this.tspMenu.AllowMerge = false;
			this.tspMenu.BackColor = System.Drawing.Color.Transparent;
			this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbPDF,
			this.cmbEstados,
			this.tsbValidarInline,
			this.btnPdf,
			this.btnPdfSinEnviar});
			this.tspMenu.Location = new System.Drawing.Point(0, 26);
			this.tspMenu.Name = "tspMenu";
			this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
			this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tspMenu.ShowItemToolTips = false;
			this.tspMenu.Size = new System.Drawing.Size(1206, 31);
			this.tspMenu.TabIndex = 16;
			this.tspMenu.Text = "toolStrip1";
			// 
			// tsbPDF
			// 
			this.tsbPDF.Image = ((System.Drawing.Image)(resources.GetObject("tsbPDF.Image")));
			this.tsbPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPDF.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.tsbPDF.Name = "tsbPDF";
			this.tsbPDF.Size = new System.Drawing.Size(104, 21);
			this.tsbPDF.Text = "PED_LISTA_PDF";
			this.tsbPDF.Click += new System.EventHandler(this.tspPDF_Click);
			this.tsbPDF.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsbPDF.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// cmbEstados
			// 
			this.cmbEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEstados.Name = "cmbEstados";
			this.cmbEstados.Size = new System.Drawing.Size(180, 23);
			// 
			// tsbValidarInline
			// 
			this.tsbValidarInline.Image = ((System.Drawing.Image)(resources.GetObject("tsbValidarInline.Image")));
			this.tsbValidarInline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbValidarInline.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbValidarInline.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.tsbValidarInline.Name = "tsbValidarInline";
			this.tsbValidarInline.Size = new System.Drawing.Size(149, 21);
			this.tsbValidarInline.Text = "PED_CAMBIAR_ESTADO";
			this.tsbValidarInline.Click += new System.EventHandler(this.tsbValidarInline_Click);
			this.tsbValidarInline.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.tsbValidarInline.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// btnPdf
			// 
			this.btnPdf.Image = ((System.Drawing.Image)(resources.GetObject("btnPdf.Image")));
			this.btnPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPdf.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.btnPdf.Name = "btnPdf";
			this.btnPdf.Size = new System.Drawing.Size(196, 21);
			this.btnPdf.Text = "PED_DESCARGAR_PDF_ENVIADO";
			this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
			this.btnPdf.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.btnPdf.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// btnPdfSinEnviar
			// 
			this.btnPdfSinEnviar.Image = ((System.Drawing.Image)(resources.GetObject("btnPdfSinEnviar.Image")));
			this.btnPdfSinEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPdfSinEnviar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPdfSinEnviar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
			this.btnPdfSinEnviar.Name = "btnPdfSinEnviar";
			this.btnPdfSinEnviar.Size = new System.Drawing.Size(209, 21);
			this.btnPdfSinEnviar.Text = "PED_DESCARGAR_PDF_SIN_ENVIAR";
			this.btnPdfSinEnviar.Click += new System.EventHandler(this.btnPdfSinEnviar_Click);
			this.btnPdfSinEnviar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
			this.btnPdfSinEnviar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
			// 
			// mshFormulario
			// 
			this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(209, 235, 247);
			this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
			this.mshFormulario.Draggable = true;
			this.mshFormulario.Location = new System.Drawing.Point(0, 0);
			this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
			this.mshFormulario.MaximizeVisible = false;
			this.mshFormulario.MinimizeVisible = false;
			this.mshFormulario.Name = "mshFormulario";
			this.mshFormulario.Size = new System.Drawing.Size(1206, 26);
			this.mshFormulario.TabIndex = 15;
			// 
			// dgvPedidos
			// 
			this.dgvPedidos.BackColor = System.Drawing.Color.White;
			background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
			this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
			background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
			background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
			this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background2;
			background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
			background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
			this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
			this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
			this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
			this.dgvPedidos.Location = new System.Drawing.Point(0, 57);
			this.dgvPedidos.Name = "dgvPedidos";
			this.dgvPedidos.PrimaryGrid.AllowEdit = false;
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
			this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn7);
			this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
			this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
			this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
			this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
			this.dgvPedidos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
			this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
			this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
			this.dgvPedidos.Size = new System.Drawing.Size(1206, 484);
			this.dgvPedidos.TabIndex = 17;
			this.dgvPedidos.Text = "Pedidos";
			this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
			this.dgvPedidos.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvClientes_CellValueChanged);
			// 
			// pnlPrincipal
			// 
			this.pnlPrincipal.Controls.Add(this.dgvPedidos);
			this.pnlPrincipal.Controls.Add(this.tspMenu);
			this.pnlPrincipal.Controls.Add(this.mshFormulario);
			this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
			this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
			this.pnlPrincipal.Name = "pnlPrincipal";
			this.pnlPrincipal.Size = new System.Drawing.Size(1206, 541);
			this.pnlPrincipal.TabIndex = 0;
			// 
			// stlGrid
			// 
			this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
			this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
			this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
			// 
			// frmPedidosParcialmenteEnviados
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
			this.ClientSize = new System.Drawing.Size(1217, 542);
			this.Controls.Add(this.pnlPrincipal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmPedidosParcialmenteEnviados";
			this.Text = "COM_PEDIDOS_PARCIALMENTE_ENVIADOS";
			this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
			this.Click += new System.EventHandler(this.btnPdfSinEnviar_Click);
			this.Resize += new System.EventHandler(this.frmPedidosPendientesDeEnvío_Resize);
			this.tspMenu.ResumeLayout(false);
			this.tspMenu.PerformLayout();
			this.pnlPrincipal.ResumeLayout(false);
			this.pnlPrincipal.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
