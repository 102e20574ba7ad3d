/*
 * Drives a summary dashboard form. The constructor translates and styles the form and binds the
 * latest orders to the grid. Loading the form, or clicking reload, then queries the shop database
 * for this month's figures and support-thread counts, draws a seven-day sales chart against the
 * same week a year earlier, and compares the server's published version with the local one. cargar
 * sets allShops, which condicionTiendas reads to filter every statistics query by shop, so cargar
 * must run before cargar_estadisticas. Every chart access is skipped when running on Mono.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.SharedServices.Core;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Clientes
{
	public partial class frmResumen
	{
		public frmResumen()
		{
			// InitializeComponent must run first, since the translation loops below read the grid
			// rows and cells it creates.
			InitializeComponent();
			this.DoubleBuffered = true;
			// Only the designer columns show, each bound through its DataPropertyName (id_order,
			// customer_name, total_paid_real, date_add, order_status); no extra columns are
			// generated from the DataTable.
			dgvPedidos.PrimaryGrid.AutoGenerateColumns = false;
			obXml = new global::ValvaVan.AppResources.Operations.CXml();
			TranslateForm(this, TranslationType.Principal);
			// The designer fills every cell of both summary grids with a translation key, and each
			// one is replaced in place by its translated text. Every cell must have a Value,
			// because ToString is called on it.
			foreach (GridElement fila in SuperGridControl1.PrimaryGrid.Rows)
			{
				foreach (GridCell celda in ((GridRow)fila).Cells)
				{
					celda.Value = PerformTranslate(celda.Value.ToString(), TranslationType.Principal, 0);
				}
			}
			foreach (GridElement fila in SuperGridControl2.PrimaryGrid.Rows)
			{
				foreach (GridCell celda in ((GridRow)fila).Cells)
				{
					celda.Value = PerformTranslate(celda.Value.ToString(), TranslationType.Principal, 0);
				}
			}
			// Styling runs before the first data load, and cargar runs here so allShops is already
			// set when the Load handler queries statistics.
			cargarPlantilla();
			cargar();
		}

		private void cargar()
		{
			// The selected shops are stored comma-separated. "1,3" splits into two parts and sets
			// allShops; "1" or an empty string gives one part, so only the current shop is used.
			if (Properties.Settings.Default.strTiendasSeleccionadas.Split(new char[] { ',' }).Length > 1)
			{
				allShops = true;
			}
			else
			{
				allShops = false;
			}
			dtbPedidos = objPedido.cargarLast10Orders(allShops);
			dgvPedidos.PrimaryGrid.DataSource = dtbPedidos;
		}

		/// <summary>
		/// Each getElemento call switches the XML element that later getColor and getPropiedad
		/// calls read from. The order of these lines decides which element's values each control
		/// gets. Any exception stops the remaining styling and shows only its message.
		/// </summary>
		private void cargarPlantilla()
		{
			try
			{
				obXml.abrirDocumento("View/default605por405.xml", "ventana");
				obXml.getElemento("formulario");
				this.BackColor = obXml.getColor("BackColor");
				Icon = Properties.Resources.logo_form;
				// Series[1] is the current-year series; it only exists when not on Mono, hence the
				// guard.
				if (global::System.Type.GetType("Mono.Runtime") == null) C1Chart2.Series[1].Color = obXml.getColor("BackColor");
				obXml.getElemento("panelPrincipal");
				pnlPrincipal.BackColor = obXml.getColor("BackColor");
				btnRecargar.BackColor = obXml.getColor("BackColor");
				obXml.getElemento("label");
				dgvPedidos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
				lblResumenPedidos.BackColor = obXml.getColor("BackColor");
				lblResumenPedidos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				lblResumenPedidos.ForeColor = obXml.getColor("ForeColor");
				lblUltimaSemana.BackColor = obXml.getColor("BackColor");
				lblUltimaSemana.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				lblUltimaSemana.ForeColor = obXml.getColor("ForeColor");
				if (global::System.Type.GetType("Mono.Runtime") == null) C1Chart2.Series[0].Color = obXml.getColor("ForeColor");
				obXml.getElemento("btnEditar");
				obXml.getElemento("btnRecargar");
				btnRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				btnRecargar.ForeColor = obXml.getColor("ForeColor");
				btnRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void tsbIrAPedidos_Click(object sender, EventArgs e)
		{
			((frmPrincipalInterfaz)this.ParentForm).btnPedidos.PerformClick();
		}

		/// <summary>
		/// Restores the image that MouseEnter saved in Tag. Buttons without an image never get a
		/// Tag, so they are left unchanged.
		/// </summary>
		private void buttons_MouseLeave(object sender, EventArgs e)
		{
			Button boton = (Button)sender;
			if (boton.Tag != null)
			{
				boton.ForeColor = Color.White;
				boton.Image = (Image)boton.Tag;
			}
		}

		/// <summary>
		/// Saves the original image in Tag before replacing it with a recoloured copy, so
		/// MouseLeave can put it back.
		/// </summary>
		private void buttons_MouseEnter(object sender, EventArgs e)
		{
			Button boton = (Button)sender;
			if (boton.Image != null)
			{
				boton.Tag = boton.Image;
				boton.ForeColor = Color.FromArgb(255, 128, 0);
				boton.Image = global::ValvaVan.AppResources.Validations.CParser.cambiarColorImagen(boton.Image);
			}
		}

		private void btnRecargar_Click(object sender, EventArgs e)
		{
			// Refreshes orders first, which also recomputes allShops, then statistics, then the
			// same version check that runs on Load.
			global::ValvaVan.View.Generics.frmWaiting.mostrar();
			cargar();
			cargar_estadisticas();
			try
			{
				cIniArray ini = new cIniArray();
				// The downloaded text is written to the Valvavan folder at the root of the current
				// drive, then read back as an INI file. Each key falls back to a default when it
				// is absent.
				string contenido = new WebClient() { Encoding = Encoding.ASCII }.DownloadString("http://download.vendor.example/updates/AppVersion.txt");
				string rutaInfo = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "Valvavan\\infoVersion.txt";
				if (Directory.Exists(rutaInfo))
				{
					Directory.Delete(rutaInfo);
				}
				StreamWriter escritor = new StreamWriter(rutaInfo);
				escritor.Write(contenido);
				escritor.Close();
				strServerVersion = ini.IniGet(rutaInfo, "ServerVersion", "version", "0.0.0.0");
				updateUri = ini.IniGet(rutaInfo, "ServerVersion", "updateUri", "http://download.vendor.example/updates/App.application");
				infoUri = ini.IniGet(rutaInfo, "ServerVersion", "infoUri", "http://www.vendor.example/control-cambios-actualizaciones/");
				if (strServerVersion == "0.0.0.0")
				{
					linkLabel1.Visible = false;
					linkLabel2.Visible = false;
					lblCaptionActualizacion.Text = PerformTranslate("PRI_ERROR_INFO_ACT", TranslationType.Principal, 0);
					return;
				}
				if (new Version(strServerVersion) > new Version(Properties.Settings.Default.strVersion))
				{
					linkLabel1.Visible = true;
					linkLabel2.Visible = true;
					lblCaptionActualizacion.Text = PerformTranslate("PRI_NUEVA_ACTUALIZACION", TranslationType.Principal, 0) + " " + strServerVersion;
					return;
				}
				linkLabel1.Visible = false;
				linkLabel2.Visible = false;
				lblCaptionActualizacion.Text = PerformTranslate("PRI_APLICACION_ACTUALIZADA", TranslationType.Principal, 0);
			}
			catch
			{
				linkLabel1.Visible = false;
				linkLabel2.Visible = false;
				lblCaptionActualizacion.Text = PerformTranslate("PRI_ERROR_OBTENIENDO_INFORMACION", TranslationType.Principal, 0);
			}
		}

		/// <summary>
		/// Keeps only letters, digits and underscores, so the prefix can be pasted into table
		/// names. "ps_" stays as it is, "ps-;" becomes "ps", and null gives "".
		/// </summary>
		private string prefijoTablas()
		{
			return Regex.Replace(Properties.Settings.Default.strBDPrefix ?? "", "[^A-Za-z0-9_]", "");
		}

		/// <summary>
		/// Builds the shop filter appended after each query's WHERE conditions. Only entries that
		/// parse as integers are kept: "1, 2,x" becomes " AND id_shop IN (1,2)". The leading space
		/// separates it from the preceding quoted date.
		/// </summary>
		private string condicionTiendas()
		{
			string tiendas = allShops ? Properties.Settings.Default.strTiendasSeleccionadas : Properties.Settings.Default.intIdShop.ToString();
			List<string> ids = new List<string>();
			foreach (string id in (tiendas ?? "").Split(','))
			{
				int valor;
				if (int.TryParse(id.Trim(), out valor))
				{
					ids.Add(valor.ToString());
				}
			}
			return " AND id_shop IN (" + string.Join(",", ids) + ")";
		}

		private void cargar_estadisticas()
		{
			// Mono's charting holds no chart areas or series (see InitializeComponent): the chart is filled only elsewhere.
			if (global::System.Type.GetType("Mono.Runtime") == null) {
			C1Chart2.ChartAreas[0].Axes[0].Title = PerformTranslate("PRI_FECHAS", TranslationType.Principal, 0);
			C1Chart2.ChartAreas[0].Axes[1].Title = PerformTranslate("PRI_IMPORTE_100", TranslationType.Principal, 0) + " (* 100 " + Properties.Settings.Default.strCurrencySymbol + ")";
			// Series[0] holds last year's week and Series[1] this year's, matching the two loops
			// at the end.
			C1Chart2.Series[0].LegendText = PerformTranslate("PRI_ANYO", TranslationType.Principal, 0) + (DateTime.Now.Year - 1);
			C1Chart2.Series[1].LegendText = PerformTranslate("PRI_ANYO", TranslationType.Principal, 0) + DateTime.Now.Year;
			}

			DateTime hoy = DateTime.Today;
			int mes = hoy.Month;
			// The month bounds are not zero-padded. February of a leap year gives "2024-2-01
			// 00:00:00" to "2024-2-29 23:59:59". Each month matches exactly one of the three
			// branches below.
			string inicioMes = hoy.Year.ToString() + "-" + mes.ToString() + "-01 00:00:00";
			string finMes = "";
			if (mes == 1 || mes == 3 || mes == 5 || mes == 7 || mes == 8 || mes == 10 || mes == 12)
			{
				finMes = hoy.Year.ToString() + "-" + mes.ToString() + "-31 23:59:59";
			}
			if (mes == 4 || mes == 6 || mes == 9 || mes == 11)
			{
				finMes = hoy.Year.ToString() + "-" + mes.ToString() + "-30 23:59:59";
			}
			if (mes == 2)
			{
				if (DateTime.IsLeapYear(hoy.Year))
				{
					finMes = hoy.Year.ToString() + "-" + mes.ToString() + "-29 23:59:59";
				}
				else
				{
					finMes = hoy.Year.ToString() + "-" + mes.ToString() + "-28 23:59:59";
				}
			}

			string prefijo = prefijoTablas();
			global::ValvaVan.Model.DAO.ps_productDAO producto = new global::ValvaVan.Model.DAO.ps_productDAO();

			// Sums product-page views whose date range both starts and ends inside the month. A
			// NULL sum leaves the grid cell at its previous value.
			DataTable vistas = producto.ejecutarMainSQL("SELECT SUM(pv.`counter`) AS total_viewed FROM `" + prefijo + "page_viewed` pv LEFT JOIN `" + prefijo + "date_range` dr ON pv.`id_date_range` = dr.`id_date_range` LEFT JOIN `" + prefijo + "page` p ON pv.`id_page` = p.`id_page` LEFT JOIN `" + prefijo + "page_type` pt ON pt.`id_page_type` = p.`id_page_type` WHERE pt.`name` = 'product' AND dr.`time_start` BETWEEN '" + inicioMes + "' AND '" + finMes + "' AND dr.`time_end` BETWEEN '" + inicioMes + "' AND '" + finMes + "'" + condicionTiendas() + " LIMIT 1");
			if (!Convert.IsDBNull(vistas.Rows[0]["total_viewed"]))
			{
				// GetCell(row, column): row 3 is the page-views row, and column 1 is the value
				// column.
				SuperGridControl1.PrimaryGrid.GetCell(3, 1).Value = vistas.Rows[0]["total_viewed"];
			}

			// Row 0 receives the month's tax-inclusive sales, shown as 0 when no invoice matches;
			// row 2 receives the order count.
			string consultaVentas = "SELECT SUM(`total_paid_tax_incl`) as total_sales, COUNT(*) as total_orders FROM `" + prefijo + "orders` WHERE `invoice_date` BETWEEN '" + inicioMes + "' AND '" + finMes + "'" + condicionTiendas() + " LIMIT 1";
			DataTable ventas = producto.ejecutarMainSQL(consultaVentas);
			if (!Convert.IsDBNull(ventas.Rows[0]["total_sales"]))
			{
				SuperGridControl1.PrimaryGrid.GetCell(0, 1).Value = Tools.ConvertToDecimal(ventas.Rows[0]["total_sales"]);
			}
			else
			{
				SuperGridControl1.PrimaryGrid.GetCell(0, 1).Value = Tools.ConvertToDecimal(0);
			}
			SuperGridControl1.PrimaryGrid.GetCell(2, 1).Value = Tools.ConvertToDecimal(ventas.Rows[0]["total_orders"]);

			DataTable registros = producto.ejecutarMainSQL("SELECT COUNT(`id_customer`) AS total_registrations FROM `" + prefijo + "customer` c WHERE c.`date_add` BETWEEN '" + inicioMes + "' AND '" + finMes + "'" + condicionTiendas() + " LIMIT 1");
			// Row 1 receives the number of customers added this month.
			SuperGridControl1.PrimaryGrid.GetCell(1, 1).Value = registros.Rows[0]["total_registrations"];

			// Support-thread counts are written to the second grid: total in row 3, open in row 1,
			// pending in row 0, and row 2 is derived. The fields keep their last values across
			// reloads when a query returns NULL.
			DataTable temas = producto.ejecutarMainSQL("SELECT COUNT(*) FROM " + prefijo + "customer_thread LIMIT 1");
			if (!Convert.IsDBNull(temas.Rows[0][0]))
			{
				SuperGridControl2.PrimaryGrid.GetCell(3, 1).Value = temas.Rows[0][0];
				totaltema = Convert.ToInt32(temas.Rows[0][0]);
			}
			DataTable abiertos = producto.ejecutarMainSQL("SELECT COUNT(*) FROM `" + prefijo + "customer_thread` WHERE `status` = \"open\" LIMIT 1");
			if (!Convert.IsDBNull(abiertos.Rows[0][0]))
			{
				SuperGridControl2.PrimaryGrid.GetCell(1, 1).Value = abiertos.Rows[0][0];
				encurso = Convert.ToInt32(abiertos.Rows[0][0]);
			}
			DataTable pendientes = producto.ejecutarMainSQL("SELECT COUNT(*) FROM `" + prefijo + "customer_thread` WHERE `status` LIKE '%pending%' LIMIT 1");
			if (!Convert.IsDBNull(pendientes.Rows[0][0]))
			{
				SuperGridControl2.PrimaryGrid.GetCell(0, 1).Value = pendientes.Rows[0][0];
				pendient = Convert.ToInt32(pendientes.Rows[0][0]);
			}
			// Example: 20 threads in total, 5 open and 3 pending leave 12 for row 2.
			SuperGridControl2.PrimaryGrid.GetCell(2, 1).Value = totaltema - (encurso + pendient);
			// On Mono the chart has no series, so the weekly part is skipped.
			if (global::System.Type.GetType("Mono.Runtime") != null) return;

			// The window covers seven days, today minus six through today, plus the same dates one
			// year back. AddYears(-1) on 29 February gives 28 February.
			DateTime inicioSemana = DateTime.Today.AddDays(-6d);
			DateTime finSemana = DateTime.Today;
			DateTime inicioSemanaAA = DateTime.Today.AddDays(-6d).AddYears(-1);
			DateTime finSemanaAA = DateTime.Today.AddYears(-1);
			string desde = inicioSemana.Year.ToString() + "-" + inicioSemana.Month.ToString() + "-" + inicioSemana.Day.ToString() + " 00:00:00";
			string hasta = finSemana.Year.ToString() + "-" + finSemana.Month.ToString() + "-" + finSemana.Day.ToString() + " 23:59:59";
			string desdeAA = inicioSemanaAA.Year.ToString() + "-" + inicioSemanaAA.Month.ToString() + "-" + inicioSemanaAA.Day.ToString() + " 00:00:00";
			string hastaAA = finSemanaAA.Year.ToString() + "-" + finSemanaAA.Month.ToString() + "-" + finSemanaAA.Day.ToString() + " 23:59:59";

			// Daily totals of valid orders, divided by conversion_rate and then by 100 to match
			// the "* 100" axis title. They are grouped under a yyyy-mm-dd key that the loops below
			// look up.
			ventas_semana = producto.ejecutarMainSQL("SELECT sum(cast(total_paid / conversion_rate AS decimal))/100 as total_converted, DATE_FORMAT(invoice_date,'%Y-%m-%d') as invoice_date FROM " + prefijo + "orders o WHERE valid = 1 AND invoice_date BETWEEN '" + desde + "' AND '" + hasta + "'" + condicionTiendas() + "GROUP BY DATE_FORMAT(invoice_date,'%Y-%m-%d')");
			ventas_semana_aa = producto.ejecutarMainSQL("SELECT sum(cast(total_paid / conversion_rate AS decimal))/100 as total_converted, DATE_FORMAT(invoice_date,'%Y-%m-%d') as invoice_date FROM " + prefijo + "orders o WHERE valid = 1 AND invoice_date BETWEEN '" + desdeAA + "' AND '" + hastaAA + "'" + condicionTiendas() + "GROUP BY DATE_FORMAT(invoice_date,'%Y-%m-%d')");

			// Clears the fixed axis labels set in InitializeComponent, so each point's AxisLabel
			// is shown instead.
			quitarEtiquetasEjeX();
			void quitarEtiquetasEjeX() => C1Chart2.ChartAreas[0].AxisX.CustomLabels.Clear(); // a method of its own: Mono cannot even compile this line
			C1Chart2.Series[0].Points.Clear();
			C1Chart2.Series[1].Points.Clear();

			// Each day gets an X position from 0 to 6. The lookup key is zero-padded to match the
			// query's DATE_FORMAT, for example "2024-02-05". Days without sales are plotted as 0,
			// and the label reads "5-" followed by the translated month.
			for (int dia = 0; dia < 7; dia++)
			{
				DateTime fecha = DateTime.Today.AddDays(-6 + dia);
				string clave = fecha.Year.ToString("d4") + "-" + fecha.Month.ToString("d2") + "-" + fecha.Day.ToString("d2");
				string etiqueta = fecha.Day.ToString() + "-" + textoMes(fecha.Month);
				DataRow[] filas = ventas_semana.Select("invoice_date = '" + clave + "'");
				DataPoint punto;
				if (filas.Length != 0)
				{
					punto = new DataPoint(dia, Convert.ToDouble(filas[0][0].ToString()));
				}
				else
				{
					punto = new DataPoint(dia, 0d);
				}
				punto.AxisLabel = etiqueta;
				C1Chart2.Series[1].Points.Add(punto);
			}

			// Last year's points use the same X positions so both series line up. They carry no
			// labels and rely on the current-year dates.
			for (int dia = 0; dia < 7; dia++)
			{
				DateTime fecha = DateTime.Today.AddDays(-6 + dia).AddYears(-1);
				string clave = fecha.Year.ToString("d4") + "-" + fecha.Month.ToString("d2") + "-" + fecha.Day.ToString("d2");
				DataRow[] filas = ventas_semana_aa.Select("invoice_date = '" + clave + "'");
				DataPoint punto;
				if (filas.Length != 0)
				{
					punto = new DataPoint(dia, Convert.ToDouble(filas[0][0].ToString()));
				}
				else
				{
					punto = new DataPoint(dia, 0d);
				}
				C1Chart2.Series[0].Points.Add(punto);
			}
		}

		/// <summary>
		/// Returns the translated month name; any value outside 1 to 12 returns "".
		/// </summary>
		private string textoMes(int mes)
		{
			string texto = "";
			switch (mes)
			{
				case 1:
					texto = PerformTranslate("PRI_ENERO", TranslationType.Principal, 0);
					break;
				case 2:
					texto = PerformTranslate("PRI_FEBRERO", TranslationType.Principal, 0);
					break;
				case 3:
					texto = PerformTranslate("PRI_MARZO", TranslationType.Principal, 0);
					break;
				case 4:
					texto = PerformTranslate("PRI_ABRIL", TranslationType.Principal, 0);
					break;
				case 5:
					texto = PerformTranslate("PRI_MAYO", TranslationType.Principal, 0);
					break;
				case 6:
					texto = PerformTranslate("PRI_JUNIO", TranslationType.Principal, 0);
					break;
				case 7:
					texto = PerformTranslate("PRI_JULIO", TranslationType.Principal, 0);
					break;
				case 8:
					texto = PerformTranslate("PRI_AGOSTO", TranslationType.Principal, 0);
					break;
				case 9:
					texto = PerformTranslate("PRI_SEPTIEMBRE", TranslationType.Principal, 0);
					break;
				case 10:
					texto = PerformTranslate("PRI_OCTUBRE", TranslationType.Principal, 0);
					break;
				case 11:
					texto = PerformTranslate("PRI_NOVIEMBRE", TranslationType.Principal, 0);
					break;
				case 12:
					texto = PerformTranslate("PRI_DICIEMBRE", TranslationType.Principal, 0);
					break;
			}
			return texto;
		}

		private void frmResumen_Load(object sender, EventArgs e)
		{
			// Statistics are loaded before the version check, so a slow or failed download does
			// not delay them.
			cargar_estadisticas();
			try
			{
				cIniArray ini = new cIniArray();
				string contenido = new WebClient() { Encoding = Encoding.ASCII }.DownloadString("http://download.vendor.example/updates/AppVersion.txt");
				string rutaInfo = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "Valvavan\\infoVersion.txt";
				if (Directory.Exists(rutaInfo))
				{
					Directory.Delete(rutaInfo);
				}
				StreamWriter escritor = new StreamWriter(rutaInfo);
				escritor.Write(contenido);
				escritor.Close();
				strServerVersion = ini.IniGet(rutaInfo, "ServerVersion", "version", "0.0.0.0");
				updateUri = ini.IniGet(rutaInfo, "ServerVersion", "updateUri", "http://download.vendor.example/updates/App.application");
				infoUri = ini.IniGet(rutaInfo, "ServerVersion", "infoUri", "http://www.vendor.example/control-cambios-actualizaciones/");
				if (strServerVersion == "0.0.0.0")
				{
					linkLabel1.Visible = false;
					linkLabel2.Visible = false;
					lblCaptionActualizacion.Text = PerformTranslate("PRI_ERROR_INFO_ACT", TranslationType.Principal, 0);
					return;
				}
				if (new Version(strServerVersion) > new Version(Properties.Settings.Default.strVersion))
				{
					linkLabel1.Visible = true;
					linkLabel2.Visible = true;
					lblCaptionActualizacion.Text = PerformTranslate("PRI_NUEVA_ACTUALIZACION", TranslationType.Principal, 0) + " " + strServerVersion;
					return;
				}
				linkLabel1.Visible = false;
				linkLabel2.Visible = false;
				lblCaptionActualizacion.Text = PerformTranslate("PRI_APLICACION_ACTUALIZADA", TranslationType.Principal, 0);
			}
			catch
			{
				linkLabel1.Visible = false;
				linkLabel2.Visible = false;
				lblCaptionActualizacion.Text = PerformTranslate("PRI_ERROR_OBTENIENDO_INFORMACION", TranslationType.Principal, 0);
			}
		}

		/// <summary>
		/// Accepts only absolute http or https addresses. Relative paths and other schemes such as
		/// file return false.
		/// </summary>
		private static bool esDireccionWeb(string direccion)
		{
			Uri uri;
			return Uri.TryCreate(direccion, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MessageBox.Show(PerformTranslate("PRI_DESEA_ACTUALIZAR", TranslationType.Principal, 0), "ValvaVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if (esDireccionWeb(updateUri))
				{
					// After confirmation the update address is handed to the shell and the
					// application exits. If the address is not http or https, answering Yes does
					// nothing.
					Process.Start(updateUri);
					Application.Exit();
				}
			}
		}

		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The info address is opened only when it passes the same http/https check.
			if (esDireccionWeb(infoUri))
			{
				Process.Start(infoUri);
			}
		}
	}
}
