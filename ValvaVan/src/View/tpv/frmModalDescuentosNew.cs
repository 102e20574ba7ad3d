/*
 * Shows a touch keypad dialog that turns an entered amount and four switches into a discount cart
 * rule (ps_cart_ruleDTO) and stores it through ps_cart_ruleDAO when the save button is clicked.
 * The constructor styles the form from XML templates, translates it, sets the starting switch
 * states and saves the currency symbol of the configured currency into the settings, where the
 * coupon names read it. Keypad buttons build the text in strValor, and procesarKeypad parses it
 * into nudImporte. The switch handlers keep the options consistent: a percentage caps the amount
 * at 100 and turns tax inclusion off, and the cheapest-product option forces a percentage discount
 * that is not on the total. When another instance of this form is passed in, its values are copied
 * and the save runs without a click.
 */
#region

using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Velvavan;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using MySql.Data.MySqlClient;

#endregion

namespace ValvaVan.View.Tpv
{
	public partial class frmModalDescuentosNew : FormBase
	{
		/// <summary>
		/// Imported from user32; the Shown handler calls it to pull the dialog to the foreground
		/// once TopMost has been cleared.
		/// </summary>
		[DllImport("user32", EntryPoint = "SetForegroundWindow")]
		public static extern int SetForegroundWindow(IntPtr hwnd);

		/// <summary>
		/// Instance whose switches and amount are copied by cuponesPorLote; when it is non-null,
		/// mshFormulario_Load also saves automatically.
		/// </summary>
		private frmModalDescuentosNew originalParaCopiaLocal;
		/// <summary>
		/// Text typed on the keypad; it starts null, and appending to null in C# gives just the
		/// appended digit, so the first "7" yields "7".
		/// </summary>
		private string strValor;
		/// <summary>
		/// Filled in by btnGuardar_Click and handed to creaDescuento; callers can read it after the
		/// dialog closes with OK.
		/// </summary>
		public ps_cart_ruleDTO cupon = new ps_cart_ruleDTO();
		private CXml obXml = new CXml();

		/// <summary>
		/// Product id kept as text; a "-2" value or an empty product_name makes Load force a
		/// whole-ticket discount.
		/// </summary>
		private string product_id;
		private string product_attribute_id;
		private string product_name;
		private string customer_id;
		private int intIdTicket;
		/// <summary>
		/// Copied from the constructor flag; while true, switching swcSobreTotal off asks the user
		/// for confirmation.
		/// </summary>
		public bool blYaTieneDescuento;
		private string simboloMoneda;
		/// <summary>
		/// Set in btnGuardar_Click from swcSobreTotal, for the caller to read after closing.
		/// </summary>
		public bool descuento_sobre_total;
		/// <summary>
		/// Updated on every change of swcBarato.
		/// </summary>
		public bool descuento_producto_mas_barato;
		public bool existe_descuento_total_anterior;

		public frmModalDescuentosNew(int idTicket, string idCustomer, string idProduct = null, string productName = null,
            string idProductAttribute = null, bool existe_descuento_sobre_total = false, frmModalDescuentosNew originalParaCopia = null)
		{
			// Controls must exist before cargarPlantilla styles them and before the switches are
			// given values below.
			InitializeComponent();
			DoubleBuffered = true;
			cargarPlantilla();
			TranslateForm(this, TranslationType.Naranja);

            // The on-total switch starts on unless the ticket already has a total discount, in
            // which case it starts off and is locked; the Load handler later sets Value again
            // based on the product.
            swcSobreTotal.Value = !existe_descuento_sobre_total;

            if (existe_descuento_sobre_total)
            {
                swcSobreTotal.IsReadOnly = true;
            }

			// Tax-included starts on; turning on a percentage discount turns it off again and
			// locks it.
			swcIva.Value = true;
			intIdTicket = idTicket;
			product_id = idProduct;
			product_attribute_id = idProductAttribute;
			product_name = productName;
			customer_id = idCustomer;
			this.originalParaCopiaLocal = originalParaCopia;
			this.blYaTieneDescuento = existe_descuento_sobre_total;

			// With a product id, the cheapest-product option is turned off and locked, so the
			// discount targets that product or the total.
			if (!string.IsNullOrEmpty(idProduct))
			{
				swcBarato.Value = false;
				swcBarato.IsReadOnly = true;
			}
			var ps_tpv_specific_configDAO = new ps_tpv_specific_configDAO();
			// The configured currency id is escaped and placed in a query for its ISO code; the
			// culture matching that code supplies the currency symbol.
			var culture = Tools.GetCultureInfo(
								  Tools.ejecutaConsultaGenericoCampo<string>
								  ("Select iso_code from " + Settings.Default.strBDPrefix + "currency WHERE id_currency = '" + MySqlHelper.EscapeString(Settings.Default.obTPV.Id_currency ?? string.Empty) + "'"));
			// The symbol is written to the settings and saved, so it persists and is read back
			// when coupon names are built.
			Settings.Default.obTPV.SimboloMoneda=culture.NumberFormat.CurrencySymbol;
			Settings.Default.Save();
			
		}

		private void btnGuardar_Click(object sender, EventArgs e)
		{
			// Runs first so values copied from the source form are in the controls before they are
			// read below.
			cuponesPorLote();
			cupon.Reduction_tax = swcIva.Value ? "1" : "0";
			cupon.Reduction_product = swcSobreTotal.Value ? "0" : product_id;
			descuento_sobre_total = swcSobreTotal.Value;
			cupon.Gift_product_attribute = swcSobreTotal.Value ? "0" : product_attribute_id;
			// The decimal is formatted with the current culture, so a comma separator is turned
			// into a dot, e.g. 12,50 becomes "12.50"; only one of percent or amount carries the
			// value, the other is "0".
			cupon.Reduction_percent = swcPorcentaje.Value ? nudImporte.Value.ToString().Replace(",", ".") : "0";
			cupon.Reduction_amount = swcPorcentaje.Value ? "0" : nudImporte.Value.ToString().Replace(",", ".");
			// One use in total and one use per user.
			cupon.Quantity = "1";
			cupon.Quantity_per_user = "1";
			cupon.Priority = "1";
			// The code is the numeric seed from generateNumericSeed(6) followed by the ticket id,
			// e.g. a seed plus ticket 42 ends in "42".
			cupon.Code = CCrypto.generateNumericSeed(6) + intIdTicket.ToString();
			cupon.Partial_use = "0";
			cupon.Description = "Descuento creado desde ValvaVan TPV";
			// Four name variants: percentage or amount, and for an amount, tax included or on the
			// base, each either on the total or on the product.
			if (swcSobreTotal.Value)
			{
				// Already "0" from the assignment above; repeated for the on-total branch.
				cupon.Reduction_product = "0";
				if (swcPorcentaje.Value)
				{
                    // nudImporte.Value is concatenated with the current culture's formatting, so
                    // the name can show a comma decimal, e.g. "10,5 %".
                    cupon.Name = new FormBase().PerformTranslate("DESCUENTO_DE", TranslationType.Naranja) + nudImporte.Value + " % " + new FormBase().PerformTranslate("SOBRE_EL_TOTAL", TranslationType.Naranja);
				}
				else
				{
					if (cupon.Reduction_tax == "1")
					{
                        cupon.Name = PerformTranslate("DESCUENTO_DE", TranslationType.Naranja) + nudImporte.Value + " " + Settings.Default.obTPV.SimboloMoneda + " " + new FormBase().PerformTranslate("SOBRE_EL_TOTAL", TranslationType.Naranja);
					}
					else
					{
                        cupon.Name = PerformTranslate("DESCUENTO_DE", TranslationType.Naranja) + nudImporte.Value + " " + Settings.Default.obTPV.SimboloMoneda + " sobre la base imponible";
					}
				}
			}
			else
			{
				// "-1" marks the cheapest product; otherwise the discount is tied to the product
				// this dialog was opened for.
				cupon.Reduction_product = swcBarato.Value ? "-1" : product_id;
				if (swcPorcentaje.Value)
				{
                    cupon.Name = new FormBase().PerformTranslate("DESCUENTO_DE", TranslationType.Naranja) + nudImporte.Value + " % " + product_name;
				}
				else
				{
					if (cupon.Reduction_tax == "1")
					{
                        cupon.Name = new FormBase().PerformTranslate("DESCUENTO_DE", TranslationType.Naranja) + nudImporte.Value + " " + Settings.Default.obTPV.SimboloMoneda + " " + product_name;
					}
					else
					{
                        cupon.Name = new FormBase().PerformTranslate("DESCUENTO_DE", TranslationType.Naranja) + nudImporte.Value + " " + Settings.Default.obTPV.SimboloMoneda + " sobre la base imponible del producto " + product_name;
					}
				}
			}
			cupon.Minimum_amount = "0";
			cupon.Minimum_amount_tax = "0";
			cupon.Minimum_amount_currency = "0";
			cupon.Minimum_amount_shipping = "0";
			cupon.Country_restriction = "0";
			cupon.Carrier_restriction = "0";
			cupon.Group_restriction = "0";
			cupon.Cart_rule_restriction = "0";
			cupon.Product_restriction = "0";
			cupon.Shop_restriction = "0";
			cupon.Free_shipping = "0";
			// Currency id from the settings, the same one used in the constructor's symbol lookup.
			cupon.Reduction_currency = Settings.Default.obTPV.Id_currency;
			cupon.Gift_product = "0";
			cupon.Highlight = "0";
			cupon.Active = "1";
			cupon.Date_add = CTime.toMysqlDateTime(DateTime.Now);
			cupon.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
            // Valid from today's midnight to tomorrow's midnight, e.g. opened at 15:30 on one day,
            // the rule runs from 00:00 that day to 00:00 the next.
            cupon.Date_from = CTime.toMysqlDateTime(DateTime.Now.Date);
            cupon.Date_to = CTime.toMysqlDateTime(DateTime.Now.Date.AddDays(1));
			// The rule is not bound to a customer; customer_id from the constructor is not used
			// here.
			cupon.Id_customer = "0";
			var ps_cart_ruleDAO = new ps_cart_ruleDAO();
			// The rule is stored before the dialog reports OK and closes.
			ps_cart_ruleDAO.creaDescuento(cupon);
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Styles the form from two XML templates; each getElemento call selects the section that
		/// the following getColor and getPropiedad calls read, so the order of calls matters. Any
		/// exception shows its message and skips all styling after the failing step.
		/// </summary>
		private void cargarPlantilla()
		{
			try
			{
				obXml.abrirDocumento("View/default185por360.xml", "ventana");
				obXml.getElemento("formulario");
				BackColor = obXml.getColor("BackColor");
				Icon = Resources.logo_form;

				obXml.getElemento("panelPrincipal");
				pnlPrincipal.BackColor = obXml.getColor("BackColor");

				obXml.getElemento("metroShell");
				mshFormulario.BackColor = obXml.getColor("BackColor");

				obXml.getElemento("label");
				lblPorcentaje.BackColor = obXml.getColor("BackColor");
				// Font family and size come from the "label" section, and the style is always
				// bold.
				lblPorcentaje.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
											  FontStyle.Bold);
				lblPorcentaje.ForeColor = obXml.getColor("ForeColor");

				lblPrecio.BackColor = obXml.getColor("BackColor");
				lblPrecio.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
										  FontStyle.Bold);
				lblPrecio.ForeColor = obXml.getColor("ForeColor");

				lblSobreTotal.BackColor = obXml.getColor("BackColor");
				lblSobreTotal.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
											  FontStyle.Bold);
				lblSobreTotal.ForeColor = obXml.getColor("ForeColor");

				label1.BackColor = obXml.getColor("BackColor");
				label1.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
											  FontStyle.Bold);
				label1.ForeColor = obXml.getColor("ForeColor");

				lblIva.BackColor = obXml.getColor("BackColor");
				lblIva.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
											  FontStyle.Bold);
				lblIva.ForeColor = obXml.getColor("ForeColor");

				mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
				mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
													  FontStyle.Bold);
				mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

				// The nudImporte inner parts come from the "textbox" section; the background image
				// is read after selecting the "panelNumerico" section.
				obXml.getElemento("textbox");

				nudImporte.nudValor.BackColor = obXml.getColor("BackColor");
				nudImporte.nudValor.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
												  FontStyle.Bold);
				nudImporte.nudValor.ForeColor = obXml.getColor("ForeColor");
				obXml.getElemento("panelTextBox");
				obXml.getElemento("panelNumerico");
				// The path read from the XML is loaded from disk; a missing file throws and ends
				// the styling here.
				nudImporte.backPanel.BackgroundImage =
                    Image.FromFile(obXml.getPropiedad("BackgroundImage"));

				obXml.getElemento("button");
				btnGuardar.BackColor = obXml.getColor("BackColor");
				btnGuardar.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

				btnGuardar.ForeColor = obXml.getColor("ForeColor");

				// The minus and plus buttons take colours from the "button" section but use a
				// fixed size of 13 and a fixed dark hover and press colour.
				nudImporte.btnMenos.BackColor = obXml.getColor("BackColor");
				nudImporte.btnMenos.Font = new Font(obXml.getPropiedad("Font"),
									  13, FontStyle.Regular);
				nudImporte.btnMenos.ForeColor = obXml.getColor("ForeColor");
				nudImporte.btnMenos.FlatAppearance.MouseOverBackColor=Color.FromArgb(50,50,50);
				nudImporte.btnMenos.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
				nudImporte.btnMas.BackColor = obXml.getColor("BackColor");
				nudImporte.btnMas.Font = new Font(obXml.getPropiedad("Font"),
									  13, FontStyle.Regular);
				nudImporte.btnMas.ForeColor = obXml.getColor("ForeColor");
				nudImporte.btnMas.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
				nudImporte.btnMas.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);

				// The keypad uses a second template; each button's section is found by the
				// control's Name, so renaming a button requires a matching XML element.
				obXml.abrirDocumento("View/Tpv/defaultCantidad.xml", "ventana");
				obXml.getElemento("button");

				// UNO

				obXml.getElemento(btnUno.Name);
				btnUno.BackColor = obXml.getColor("BackColor");
				btnUno.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnUno.ForeColor = obXml.getColor("ForeColor");


				// DOS

				obXml.getElemento(btnDos.Name);
				btnDos.BackColor = obXml.getColor("BackColor");
				btnDos.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnDos.ForeColor = obXml.getColor("ForeColor");

				// TRES

				obXml.getElemento(btnTres.Name);
				btnTres.BackColor = obXml.getColor("BackColor");
				btnTres.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnTres.ForeColor = obXml.getColor("ForeColor");

				// CUATRO

				obXml.getElemento(btnCuatro.Name);
				btnCuatro.BackColor = obXml.getColor("BackColor");
				btnCuatro.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnCuatro.ForeColor = obXml.getColor("ForeColor");

				// CINCO

				obXml.getElemento(btnCinco.Name);
				btnCinco.BackColor = obXml.getColor("BackColor");
				btnCinco.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnCinco.ForeColor = obXml.getColor("ForeColor");

				// SEIS
				
				obXml.getElemento(btnSeis.Name);
				btnSeis.BackColor = obXml.getColor("BackColor");
				btnSeis.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnSeis.ForeColor = obXml.getColor("ForeColor");

				// SIETE

				obXml.getElemento(btnSiete.Name);
				btnSiete.BackColor = obXml.getColor("BackColor");
				btnSiete.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnSiete.ForeColor = obXml.getColor("ForeColor");

				// OCHO

				obXml.getElemento(btnOcho.Name);
				btnOcho.BackColor = obXml.getColor("BackColor");
				btnOcho.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnOcho.ForeColor = obXml.getColor("ForeColor");

				// NUEVE

				obXml.getElemento(btnNueve.Name);
				btnNueve.BackColor = obXml.getColor("BackColor");
				btnNueve.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnNueve.ForeColor = obXml.getColor("ForeColor");

				// COMA

				obXml.getElemento(btnComa.Name);
				btnComa.BackColor = obXml.getColor("BackColor");
				btnComa.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnComa.ForeColor = obXml.getColor("ForeColor");

				// CERO

				obXml.getElemento(btnCero.Name);
				btnCero.BackColor = obXml.getColor("BackColor");
				btnCero.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnCero.ForeColor = obXml.getColor("ForeColor");

				// BORRAR

				obXml.getElemento(btnAtras.Name);
				btnAtras.BackColor = obXml.getColor("BackColor");
				btnAtras.Font = new Font(obXml.getPropiedad("Font"),
					obXml.getPropiedadNumerica("FontSize"));
				btnAtras.ForeColor = obXml.getColor("ForeColor");

			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Runs after the constructor and overrides its swcSobreTotal value: without a product
		/// name, or with product id "-2", only a whole-ticket discount is allowed and a warning is
		/// shown.
		/// </summary>
		private void frmRetiradaEfectivo_Load(object sender, EventArgs e)
		{

            if (string.IsNullOrEmpty(product_name) || product_id == "-2")
            {
                swcSobreTotal.Value = true;
                swcSobreTotal.IsReadOnly = true;
                MessageBox.Show(PerformTranslate("ERR_TPV_DESCUENTO", TranslationType.Naranja), "Valvavan",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Setting false while blYaTieneDescuento is true triggers the confirmation in
                // swcSobreTotal_ValueChanged.
                swcSobreTotal.Value = false;
            }
		}

		private void txtImporte_TextChanged(object sender, EventArgs e)
		{
			var txt = (TextBox)sender;
			var entero = txt.SelectionStart;

			txt.Text = txt.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

			txt.SelectionStart = entero;
		}

		private void btnSiete_Click(object sender, EventArgs e)
		{
			// Keys 6 to 9 rebuild the buffer from the current value before appending when the
			// buffer no longer matches that value, while the other keys append to strValor as it
			// stands. The typed digits therefore depend on which key was pressed last.
			sincronizarBuffer();
			strValor += "7";
			procesarKeypad();
		}

		private void btnOcho_Click(object sender, EventArgs e)
		{
			sincronizarBuffer();
			strValor += "8";
			procesarKeypad();
		}

		private void btnNueve_Click(object sender, EventArgs e)
		{
			sincronizarBuffer();
			strValor += "9";
			procesarKeypad();
		}

		private void btnSeis_Click(object sender, EventArgs e)
		{
			sincronizarBuffer();
			strValor += "6";
			procesarKeypad();
		}

		/// <summary>
		/// Rebuilds strValor from nudImporte when the buffer cannot be parsed with the current
		/// culture or no longer equals the shown value, e.g. after the plus button changed it.
		/// Example: the buffer is "5", plus makes the value 6, and pressing 7 gives "67" instead of
		/// "57".
		/// </summary>
		private void sincronizarBuffer()
		{
			decimal actual;
			if (!decimal.TryParse(strValor, NumberStyles.Number, CultureInfo.CurrentCulture, out actual) ||
				actual != nudImporte.Value)
				strValor = nudImporte.Value.ToString();
		}

		private void btnCinco_Click(object sender, EventArgs e)
		{
			strValor += "5";
			procesarKeypad();
		}

		private void btnCuatro_Click(object sender, EventArgs e)
		{
			strValor += "4";
			procesarKeypad();
		}

		private void btnUno_Click(object sender, EventArgs e)
		{
			strValor += "1";
			procesarKeypad();
		}

		private void btnDos_Click(object sender, EventArgs e)
		{
			strValor += "2";
			procesarKeypad();
		}

		private void btnTres_Click(object sender, EventArgs e)
		{
			strValor += "3";
			procesarKeypad();
		}

		private void btnAtras_Click(object sender, EventArgs e)
		{
			// Clears the whole entry, not one character; procesarKeypad then sets the value to 0.
			strValor = "";
			procesarKeypad();
		}

		private void btnCero_Click(object sender, EventArgs e)
		{
			strValor += "0";
			procesarKeypad();
		}

		private void btnComa_Click(object sender, EventArgs e)
		{
			// Uses the current culture's separator so the buffer parses with that culture.
			strValor += CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			procesarKeypad();
		}

		/// <summary>
		/// Writes the buffer into nudImporte. Empty text becomes "0"; any exception from the
		/// conversion or the assignment is swallowed, leaving the shown value unchanged while
		/// strValor keeps the typed text.
		/// </summary>
		private void procesarKeypad()
		{
			if (string.IsNullOrEmpty(strValor)) strValor = "0";
			try
			{
				nudImporte.Value = Tools.ConvertToDecimal(strValor);
			}
			catch (Exception)
			{
			}
		}

		private void frmModalDescuentos_Shown(object sender, EventArgs e)
		{
			// TopMost is only needed until the dialog is first shown; SetForegroundWindow then
			// gives it focus.
			TopMost = false;
			SetForegroundWindow(Handle);
		}

		/// <summary>
		/// For a copy, the source values are applied and the save runs through PerformClick, so the
		/// dialog creates its rule and closes with OK without waiting for the user.
		/// </summary>
		private void mshFormulario_Load(object sender, EventArgs e)
		{
			if (originalParaCopiaLocal != null)
			{
				cuponesPorLote();
				btnGuardar.PerformClick();
			}
		}

		private void nudImporte_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
			{
				e.KeyChar =
					CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
			}
		}

		/// <summary>
		/// Setting swcPorcentaje here triggers its own handler, which also sets the maximum and the
		/// tax switch; the lines after it repeat or lock those values.
		/// </summary>
		private void swcBarato_ValueChanged(object sender, EventArgs e)
		{
			if (swcBarato.Value)
			{
				nudImporte.Maximum = 100;
				swcPorcentaje.Value = true;
				swcPorcentaje.IsReadOnly = true;
				swcSobreTotal.Value = false;
				swcIva.Value = false;
				swcIva.IsReadOnly = true;
			}
			else
			{
				// Turning the option off clears the percentage, whose handler turns tax back on,
				// and moves the discount to the total.
				nudImporte.Maximum = 9999999999;
				swcIva.IsReadOnly = false;
				swcPorcentaje.IsReadOnly = false;
				swcPorcentaje.Value = false;
				swcSobreTotal.Value = true;
			}
			descuento_producto_mas_barato = swcBarato.Value;
		}

        /// <summary>
        /// Only acts when the switch goes off while the ticket already has a discount. Choosing No
        /// switches it back on, which runs this handler again, but with the switch on the condition
        /// is false, so it does not repeat.
        /// </summary>
        private void swcSobreTotal_ValueChanged(object sender, EventArgs e)
        {
            if (!swcSobreTotal.Value && blYaTieneDescuento)
            {
                DialogResult resultado = MessageBox.Show(PerformTranslate("TPV_PRODUCTO_YA_TIENE_DESCUENTO",
                                TranslationType.Naranja),
                           "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (resultado == DialogResult.Yes) swcSobreTotal.Value = false;
                else
                {
                    swcSobreTotal.Value = true;
                    swcIva.Value = true;
                }

            }
        }

		/// <summary>
		/// A percentage is capped at 100 and cannot include tax; an amount restores the large
		/// maximum and turns tax inclusion on.
		/// </summary>
		private void swcPorcentaje_ValueChanged(object sender, EventArgs e)
		{
			if (swcPorcentaje.Value)
			{
				nudImporte.Maximum = 100;
				swcIva.Value = false;
				swcIva.IsReadOnly = true;
			}
			else
			{
				nudImporte.Maximum = 9999999999;
				swcIva.Value = true;
				swcIva.IsReadOnly = false;
			}
		}

		/// <summary>
		/// The percentage is copied before the amount so the maximum set by its handler already
		/// applies when the amount is assigned. swcBarato is copied last, and its handler can
		/// change the percentage and on-total switches again.
		/// </summary>
		private void cuponesPorLote()
		{
			//Si es un cupón para los demás productos, se obtienen los datos registrados para el
			//cupon pool y se modifican lo que se considere necesario.
			if (originalParaCopiaLocal != null)
			{
				swcPorcentaje.Value = originalParaCopiaLocal.swcPorcentaje.Value;
				nudImporte.Value = originalParaCopiaLocal.nudImporte.Value;
				swcSobreTotal.Value = originalParaCopiaLocal.swcSobreTotal.Value;
				swcIva.Value = originalParaCopiaLocal.swcIva.Value;
				swcBarato.Value = originalParaCopiaLocal.swcBarato.Value;
			}
		}
	}
}
