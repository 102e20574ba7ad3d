/*
 * Sets up and drives a touch point-of-sale screen. It translates labels and tooltips, checks the
 * MySQL schema and adds or creates tables and columns, builds the top toolstrip, and routes
 * on-screen keypad presses either into the search box or into a text buffer. It also shows
 * categories as paged grids of reused buttons. Category paging runs in this order: categorias
 * loads a DataTable, calcularPaginacionCategorias resets the page counters,
 * MostrarPaginaCategorias fills the buttons, and a background thread loads their images. The
 * keypad methods share blBuscador, strBufferActual, blCantidad, blPrecio and
 * textoAnteriorBuscador, and the category buttons share strIdCategoriaPulsada and
 * strIdCategoryAnterior.
 */
using CryptSharp.Utility;
using Devart.Data.MySql;
using DevComponents.DotNetBar;
using HtmlAgilityPack;
using ValvaVan;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.AppResources.Validations;
using ValvaVan.View;
using ValvaVan.ViewModel;
using Velvavan;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using Image = System.Drawing.Image;
using ValvaVan.View.Tpv;
using System.Security;
using static System.Reflection.BindingFlags;

namespace ValvaVan.View.Tpv
{
  public partial class frmCydeNixTableta : FormBase
  {

    #region Init
    /// <summary>
    /// Translates the form, then sets tooltips from translation keys and zeroes the labels for the
    /// previous ticket.
    /// </summary>
    private void traducciones()
    {
      // This must run before swcImp.OffText is built, because OffText is made from whatever OnText
      // holds after translation.
      this.TranslateForm(this, SharedServices.Core.Classes.TranslationType.GLOBAL);

      this.tlpSincronizar.SetToolTip(this.btnCrearCliente, this.PerformTranslate("CLI_NUEVO_CLI"));
      this.tlpSincronizar.SetToolTip(this.btnVales, this.PerformTranslate("MOSTRAR_VALES"));
      this.tlpSincronizar.SetToolTip(this.btnClientePredeterminado, this.PerformTranslate("TPV_CLIENTE_PREDETERMINADO"));
      this.tlpSincronizar.SetToolTip(this.btnImprimeSinVenta, this.PerformTranslate("PED_IMPRIMIR_TICKET_SIN_VENTA"));
      this.tlpSincronizar.SetToolTip(this.btnCambiarCliente, this.PerformTranslate("TPV_SELECCIONAR_CLIENTE_AUX"));
      this.tlpSincronizar.SetToolTip(this.btnCanjearPuntos, this.PerformTranslate("CONSUMIR_PUNTOS"));

      this.swcImp.OffText = "NO " + this.swcImp.OnText;

      // The three previous-ticket amounts start at zero, formatted by Tools.displayPrice.
      this.lblTicketAnteriorCambioCantidad.Text = Tools.displayPrice(decimal.Zero, true, true);
      this.lblTpvEntregadoTicketAnteriorCantidad.Text = Tools.displayPrice(decimal.Zero, true, true);
      this.lblTotalTicketAnteriorCantidad.Text = Tools.displayPrice(decimal.Zero, true, true);
    }

    /// <summary>
    /// Brings the database schema up to the layout the screen uses. Each step asks
    /// INFORMATION_SCHEMA about a table or column named with Settings.Default.strBDPrefix, then
    /// creates the table or alters it when something is missing.
    /// </summary>
    private void crearTablas()
    {
      obCobrosACuenta.crearTablas();
      // Comprobar si exite la tabla de "vendedores", sino se crea
      ps_sellerDAO obps_sellerDAO = new ps_sellerDAO();
      if (!obps_sellerDAO.exist())
      {
        obps_sellerDAO.create();
      }

      // An empty result means tpv_temp_ticket has no id_seller column yet.
      System.Data.DataTable dtCambioCamposTpv = ObConsultar.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = " +
                                                                             "'" + Settings.Default.strBDPrefix + "tpv_temp_ticket' and column_name = 'id_seller'");
      if (dtCambioCamposTpv.Rows == null || dtCambioCamposTpv.Rows.Count == 0)
      {
        try
        {
          // Adds the column and replaces the primary key with the pair (id_linea, id_seller), so
          // the same line id can appear once per seller.
          ObConsultar.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "tpv_temp_ticket " +
                                      "ADD COLUMN id_seller int(11) NOT NULL AFTER tipo_iva, " +
                                      "DROP PRIMARY KEY, ADD PRIMARY KEY(id_linea,id_seller)"
                                      );
        }
        catch
        {
          // If the ALTER throws, the DAO's create is called instead.
          Ob_tpv_temp_ticketDAO.create();
        }
      }

      // Comprobar si existe la tabla de "recargo de equivalencia"
      System.Data.DataTable blExisteTablaRecEq = ObConsultar.ejecutarMainSQL("select table_name from INFORMATION_SCHEMA.tables where table_name = '" + Settings.Default.strBDPrefix + "surchage_eq'");
      // The flag is saved as true only when the surcharge table exists; the check at the next step
      // can turn it off again.
      if (blExisteTablaRecEq.Rows != null && blExisteTablaRecEq.Rows.Count != 0)
      {
        Settings.Default.blRecargoEquivalencia = true;
        Settings.Default.Save();
      }
      else
      {
        Settings.Default.blRecargoEquivalencia = false;
        Settings.Default.Save();
      }
      // The final flag is true only when the table exists and blRecargoEq is set. For example,
      // table present and blRecargoEq false: true is saved, then false is saved.
      if (Settings.Default.blRecargoEquivalencia && !Settings.Default.blRecargoEq)
      {
        Settings.Default.blRecargoEquivalencia = false;
        Settings.Default.Save();
      }

      ps_seller_historyDAO obps_seller_historyDAO = new ps_seller_historyDAO();

      if (!obps_seller_historyDAO.exists())
      {
        obps_seller_historyDAO.create();
      }
      ps_innova_rates_priceDAO ratesPriceDAO = new ps_innova_rates_priceDAO();
      if (!ratesPriceDAO.exists())
      {
        ratesPriceDAO.create();
      }
      ps_innova_rates_descriptionDAO ratesDescriptionDAO = new ps_innova_rates_descriptionDAO();
      if (!ratesDescriptionDAO.exists())
      {
        ratesDescriptionDAO.create();
      }
      else
      {
        // Only runs when innova_rates_description already existed; a table missing global_rate
        // gets alterTable.
        DataTable c = ObConsultar.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = '" + Settings.Default.strBDPrefix + "innova_rates_description' and column_name = 'global_rate'");
        if(c.Rows.Count == 0)
        {
          ratesDescriptionDAO.alterTable();
        }
      }
      ps_innova_rates_groupDAO ratesGroupDAO = new ps_innova_rates_groupDAO();
      if (!ratesGroupDAO.exists())
      {
        ratesGroupDAO.create();
      }

      ps_deluxetrackingDAO objtrackingDAO = new ps_deluxetrackingDAO();


      if (!objtrackingDAO.exist())
      {
        objtrackingDAO.create();
      }
      ps_customer_extra_info ps_customer_extra_infoDAO = new ps_customer_extra_info();
      if (!ps_customer_extra_infoDAO.exists())
      {
        ps_customer_extra_infoDAO.create();
      }
      ps_in_bank_accountDAO ps_in_bank_accountDAO = new ps_in_bank_accountDAO();
      // The column type check runs only when the bank account table exists; a missing table is not
      // created here.
      if (ps_in_bank_accountDAO.exist())
      {
        DataTable c = ObConsultar.ejecutarMainSQL("select DATA_TYPE from INFORMATION_SCHEMA.columns where table_name = '" + Settings.Default.strBDPrefix + "in_bank_account' and column_name = 'iban_country_code'");

        // Compares the DATA_TYPE in the first result row; any type other than "varchar" triggers
        // alterTable.
        if (!c.Rows[0].ItemArray[0].ToString().Equals("varchar"))
        {
          ps_in_bank_accountDAO.alterTable();
        }

      }

      ps_in_serialsDAO obj_in_serialsDAO = new ps_in_serialsDAO();

      if (!obj_in_serialsDAO.exist())
      {
        obj_in_serialsDAO.create();
      }

      DataTable dtCambioProductId = ObConsultar.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = " +
                                                                        "'" + Settings.Default.strBDPrefix + "tpv_temp_ticket' and column_name = 'product_id'");
      // Here alterTable runs only when Rows is non-null and empty; a null Rows skips the change.
      if (dtCambioProductId.Rows != null && dtCambioProductId.Rows.Count == 0)
      {
        Ob_tpv_temp_ticketDAO.alterTable();
      }

      DataTable dtCambioDescuentos = ObConsultar.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = " +
                                                                        "'" + Settings.Default.strBDPrefix + "tpv_temp_ticket' and column_name = 'discount_code'");
      if (dtCambioDescuentos.Rows == null || dtCambioDescuentos.Rows.Count == 0)
      {
        try
        {
          // Adds discount_code as a NOT NULL varchar(254), falling back to create() if the ALTER
          // throws.
          ObConsultar.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "tpv_temp_ticket " +
                                      "ADD COLUMN `discount_code` varchar(254) NOT NULL");
        }
        catch
        {
          Ob_tpv_temp_ticketDAO.create();
        }
      }

      DataTable dtCambioTablaTpvTemp = ObConsultar.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = " +
                                                                             "'" + Settings.Default.strBDPrefix + "tpv_temp_ticket' and column_name = 'reduction_product'");
      if (dtCambioTablaTpvTemp.Rows == null || dtCambioTablaTpvTemp.Rows.Count == 0)
      {
        try
        {
          // Adds reduction_product as an int that defaults to 0, with the same fallback to
          // create().
          ObConsultar.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "tpv_temp_ticket " +
                                      "ADD COLUMN `reduction_product` int(10) NOT NULL DEFAULT '0'");
        }
        catch
        {
          Ob_tpv_temp_ticketDAO.create();
        }
      }
    }

    /// <summary>
    /// Shows the current employee name from settings after the translated "change employee" prefix.
    /// </summary>
    private void cargarEmpleado()
    {
      tsbCambiarEmpleado.Text = this.PerformTranslate("TPV_CAMBIAR_EMPLEADO") + " : " +
                                   Settings.Default.strNombreEmpleado;
    }

    // return..nombre del cliente
    private void nombreCliente(string strNombre)
    {
      // Puts the translated "customer" prefix before the given name in the customer label.
      lblNombreCliente.Text = this.PerformTranslate("TPV_CLIENTE") + ": " + strNombre;
    }

    #endregion

    #region Eventos del panel Superior

    private void tmrSegundo_Tick(object sender, EventArgs e)
    {
      // Rewrites the clock label on every tick with CTime.toMysqlDateTime of the local time.
      tsbFecha.Text = CTime.toMysqlDateTime(DateTime.Now);
    }
    /// <summary>
    /// Builds the labels and separators of the top toolstrip, wires their click handlers, and adds
    /// them to mbcSup.tspHerramientasSup.
    /// </summary>
    private void botonesAuxiliares()
    {
      #region Añadir Label
      #region Opciones
      tsbOpcionesConfiguracion = new ToolStripLabel();
      tsbOpcionesConfiguracion.Margin = new Padding(8, 2, 8, 0);
      tsbOpcionesConfiguracion.Name = "tsbOpcionesConfiguracion";
      tsbOpcionesConfiguracion.Size = new Size(157, 16);
      tsbOpcionesConfiguracion.Text = this.PerformTranslate("TPV_OPCIONES");
      tsbOpcionesConfiguracion.Click += new EventHandler(this.btnOpciones_Click);
      ToolStripSeparator separador = new ToolStripSeparator();
      separador.Margin = new Padding(0, 0, 0, 0);
      separador.Name = "tsbSeparador";
      separador.BackColor = Color.White;

      ToolStripSeparator separador2 = new ToolStripSeparator();
      separador2.Margin = new Padding(0, 0, 0, 0);
      separador2.Name = "tsbSeparador2";
      separador2.BackColor = Color.White;

      ToolStripSeparator separador3 = new ToolStripSeparator();
      separador3.Margin = new Padding(0, 0, 0, 0);
      separador3.Name = "tsbSeparador3";
      separador3.BackColor = Color.White;

      ToolStripSeparator separador4 = new ToolStripSeparator();
      separador4.Margin = new Padding(0, 0, 0, 0);
      separador4.Name = "tsbSeparador";
      separador4.BackColor = Color.White;

      #endregion
      #region Empleado
      tsbCambiarEmpleado = new ToolStripLabel();
      tsbCambiarEmpleado.Margin = new Padding(8, 2, 8, 0);
      tsbCambiarEmpleado.Name = "tsbCambiarEmpleado";
      tsbCambiarEmpleado.Size = new Size(157, 16);
      tsbCambiarEmpleado.Text = this.PerformTranslate("TPV_CAMBIAR_EMPLEADO");
      tsbCambiarEmpleado.Click += new EventHandler(this.lblCambiarEmpleado_Click);
      #endregion
      #region Bloqueo
      // No text is set for this label here.
      tsbBloqueoInactividad = new ToolStripLabel();
      tsbBloqueoInactividad.Margin = new Padding(8, 2, 8, 0);
      tsbBloqueoInactividad.Name = "tsbBloqueoInactividad";
      tsbBloqueoInactividad.Size = new Size(157, 16);
      tsbBloqueoInactividad.Click += new EventHandler(this.tsbBloqueoInactividad_Click);
      #endregion
      #region Fecha
      tsbFecha = new ToolStripLabel();
      tsbFecha.Margin = new Padding(8, 2, 8, 0);
      tsbFecha.Name = "tsbCambiarEmpleado";
      tsbFecha.Size = new Size(157, 16);
      tsbFecha.Text = this.PerformTranslate("TPV_FECHA");
      
      #endregion
      #region Ticket
      tsbTicket = new ToolStripLabel();
      tsbTicket.Margin = new Padding(8, 2, 8, 0);
      tsbTicket.Name = "tsbCambiarEmpleado";
      tsbTicket.Size = new Size(157, 16);
      tsbTicket.Text = this.PerformTranslate("TPV_TICKET");
      tsbTicket.Click += new EventHandler(this.lblTicket_Click);
      #endregion
      #region InfoTiendaYAlmacen
      string tienda = "";
      string almacen = "";
      string[] operation = new string[2];

      // Element 0 is used as the shop name and element 1 as the warehouse name, joined with a
      // comma in the label.
      operation = COperations.GetShopAndWarehouseName(obTPV.Id_shop, obTPV.Id_warehouse);
      tienda = operation[0];
      almacen = operation[1];

      tsbInfoTiendaYAlmacen = new ToolStripLabel();
      tsbInfoTiendaYAlmacen.Margin = new Padding(8, 2, 8, 0);
      tsbInfoTiendaYAlmacen.Name = "tsbInfoTiendaYAlmacen";
      tsbInfoTiendaYAlmacen.Size = new Size(250, 16);
      tsbInfoTiendaYAlmacen.Text = tienda + "," + almacen;
      tsbInfoTiendaYAlmacen.ForeColor = Color.White;
      tsbInfoTiendaYAlmacen.Click += new EventHandler(this.lblTicket_Click);
      #endregion
      #endregion
      #region Añadir controles
      mbcSup.tspHerramientasSup.Items.Add(tsbOpcionesConfiguracion);
      mbcSup.tspHerramientasSup.Items.Add(separador);
      // The inactivity lock label and its separator are added only when blBloquearInactividad is
      // enabled.
      if (Settings.Default.blBloquearInactividad)
      {
        mbcSup.tspHerramientasSup.Items.Add(tsbBloqueoInactividad);
        mbcSup.tspHerramientasSup.Items.Add(separador4);
      }

      mbcSup.tspHerramientasSup.Items.Add(tsbCambiarEmpleado);
      mbcSup.tspHerramientasSup.Items.Add(separador2);
      mbcSup.tspHerramientasSup.Items.Add(tsbFecha);
      mbcSup.tspHerramientasSup.Items.Add(separador3);
      mbcSup.tspHerramientasSup.Items.Add(tsbTicket);
      mbcSup.tspHerramientasSup.Items.Add(separador3);
      mbcSup.tspHerramientasSup.Items.Add(tsbInfoTiendaYAlmacen);
      // With RightToLeft.Yes the toolstrip lays its items out from the right, so the options
      // label, added first, sits at the right edge.
      mbcSup.tspHerramientasSup.RightToLeft = RightToLeft.Yes;


      #endregion
    }
		/// <summary>
		/// Stops the inactivity timer while the access dialog is open, so the timer does not fire
		/// behind it, and starts it again once abrirModal returns.
		/// </summary>
		private void tsbBloqueoInactividad_Click(object sender, EventArgs e)
    {
      _timer.Stop();
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      Tools.abrirModal(new frmModalAcceso(Settings.Default.strNombreEmpleado));
      _timer.Start();
    }
    #endregion
    #region Buscador // funciones frmtPV

    #region Numerica Izquierda
    // Boton .   Envía el separador decimal al buscador, o lo añade al buffer actual
    private void btnComa_Click(object sender, EventArgs e)
    {
      // In search mode the key goes to txtBuscador through SendKeys, which types into the focused
      // control; that is why focus is set first. Otherwise the character is appended to
      // strBufferActual.
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        // The separator comes from the current culture, for example "," in Spanish and "." in
        // English.
        SendKeys.Send(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
      }
      else
      {
        strBufferActual += System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
      }
    }

    // Boton 0(Cero).   Envía el "0" al buscador, o lo añade al buffer actual
    private void btnCero_Click(object sender, EventArgs e)
    {
      // Same routing as the other digit keys: typed into the search box when blBuscador is set,
      // otherwise appended to strBufferActual.
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("0");
      }
      else
      {
        strBufferActual += "0";
      }
    }

    // Boton 1
    private void btnUno_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("1");
      }
      else
      {
        strBufferActual += "1";
      }
    }

    // Boton 2
    private void btnDos_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("2");
      }
      else
      {
        strBufferActual += "2";
      }
    }

    // Boton 3
    private void btnTres_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("3");
      }
      else
      {
        strBufferActual += "3";
      }

    }

    // Boton 4
    private void btnCuatro_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("4");
      }
      else
      {
        strBufferActual += "4";
      }
    }

    // Boton 5
    private void btnCinco_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("5");
      }
      else
      {
        strBufferActual += "5";
      }
    }

    // Boton 6
    private void btnSeis_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("6");
      }
      else
      {
        strBufferActual += "6";
      }

    }

    // Boton 7
    private void btnSiete_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("7");
      }
      else
      {
        strBufferActual += "7";
      }

    }

    // Boton 8
    private void btnOcho_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("8");
      }
      else
      {
        strBufferActual += "8";
      }

    }

    // Boton 9
    private void btnNueve_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("9");
      }
      else
      {
        strBufferActual += "9";
      }

    }

    // Boton atrás:: Se manda un backspace al campo de búsqueda
    private void btnAtras_Click(object sender, EventArgs e)
    {
      // Pressing back on an already empty search box also clears the ticket grid selection.
      if (string.IsNullOrEmpty(txtBuscador.Text))
      {
        dgvTicket.ClearSelection();
      }

      if (!txtBuscador.Focused)
      {
        txtBuscador.Focus();
      }

      // Selecting the whole text before the backspace makes the key clear the field completely,
      // not just one character.
      txtBuscador.SelectionStart = 0;
      txtBuscador.SelectionLength = txtBuscador.Text.Length;
      SendKeys.Send("{backspace}");
      // This runs whether or not blBuscador is set.
      resetearCantidadSiguienteLinea();

    }

    // Boton Enter:: Se envía una señal de enter al elemento que tengamos enfocado.
    private void btnEnter_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        // Enter is sent only in search mode, so the search box handles it as a typed Enter.
        SendKeys.Send("{enter}");
      }

    }

    // Boton *:: Se envía una señal de # al buscador
    private void btnAsterisco_Click(object sender, EventArgs e)
    {
      if (blBuscador)
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        // The key sends "#", not "*", to the search box.
        SendKeys.Send("#");
      }

    }
    #endregion
    #region Botones Cantidad
    //Botón Qty. :: Marca el indicador de cantidad
    private void btnQty_Click(object sender, EventArgs e)
    {
      if (!txtBuscador.Focused)
      {
        txtBuscador.Focus();
      }

      // Marks that a quantity was entered, keeps the current text as that quantity, and empties
      // the box for the next value. For example, typing "3" then pressing Qty leaves
      // textoAnteriorBuscador "3".
      blCantidad = true;
      textoAnteriorBuscador = txtBuscador.Text;
      txtBuscador.Text = "";
    }


    // Boton Prc. :: Deja marcado el precio, poniendo antes la cantidad(si la habia seleccionado)
    private void btnPrc_Click(object sender, EventArgs e)
    {
      if (!txtBuscador.Focused)
      {
        txtBuscador.Focus();
      }

      blPrecio = true;

      // With a quantity pending and no "*" yet, the price is joined to it. For example, "3"
      // followed by "12" gives "3*12". Otherwise the saved text is replaced by the current box
      // text.
      if (blCantidad && !textoAnteriorBuscador.Contains('*'))
      {
        textoAnteriorBuscador += "*" + txtBuscador.Text;
      }
      else
      {
        textoAnteriorBuscador = txtBuscador.Text;
      }

      txtBuscador.Text = "";

    }


    // Botón *:: Envía el asterisco al buscador, cuando este no tiene cantidad
    private void btnMultiplicar_Click(object sender, EventArgs e)
    {
      // Only one "*" is typed per entry, and it marks both a quantity and a price as present.
      if (blBuscador && !txtBuscador.Text.Contains("*"))
      {
        if (!txtBuscador.Focused)
        {
          txtBuscador.Focus();
        }

        SendKeys.Send("*");
        blPrecio = true;
        blCantidad = true;
      }
    }
    #endregion

    #endregion
    #region Botones de Categoria

    //Calcula cuantas categorias puede mostrar
    private void CalcularCantidadCategoriasMostrables()
    {
      // Usable height is row 1 of tlpCategorias minus the flow panel's top margin. Columns are
      // (width - 14) / button width, and rows are height / button height, both using integer
      // division. For example, a width of 714 with 100-pixel buttons gives 7 columns, and a height
      // of 320 with 100-pixel buttons gives 3 rows, so 21 buttons.
      int intAlturaPanel = (int)tlpCategorias.RowStyles[1].Height - flpCategorias.Margin.Top;

      int intAnchoPanel = Math.Abs((tlpCategorias.Width - 14) / imageButton1.ButtonWidth), intAlturaFlpCategorias = Math.Abs(intAlturaPanel / imageButton1.Height);

      intCantidadCategoriasMostrables = intAnchoPanel * intAlturaFlpCategorias;
    }
    /// <summary>
    /// Carga las categorías y muestra su primera página
    /// </summary>
    private void categorias(string strIdCategoria = "")
    {
      try
      {
        if (strIdCategoria.Length == 0)
        {
          dtbCategorias = obCategorias.categoriasTPV();
          clearCategorias();
          calcularPaginacionCategorias();

          // With no rows, the grid stays cleared and no page is drawn.
          if (dtbCategorias.Rows.Count > 0)
          {
            MostrarPaginaCategorias();
          }
        }
        else
        {
          DataTable t = obCategorias.categoriasTPV(strIdCategoria);
          if (t.Rows.Count > 0)
          {
            dtbCategorias = t;
            // Only the non-empty branches record strIdCategoryAnterior; loading the top level
            // leaves it unchanged.
            strIdCategoryAnterior = strIdCategoria;
            clearCategorias();
            calcularPaginacionCategorias();
            MostrarPaginaCategorias();
          }
          else
          {
            dtbCategorias = obCategorias.categoriasTPV(obCategorias.getParentTPV(strIdCategoria));

            if (dtbCategorias.Rows.Count > 0)
            {
              strIdCategoryAnterior = strIdCategoria;
              clearCategorias();
              calcularPaginacionCategorias();
              MostrarPaginaCategorias();

            }
          }
        }
      }
      catch (Exception)
      {
        // Any exception, including division by zero when no category buttons fit, ends here with a
        // generic message.
        MessageBox.Show("No se pudo llevar a cabo la operación solicitada por un error " +
                       "inesperado, inténtalo de nuevo. Si el error persiste, ponte en contacto con el centro de soporte. Gracias",
                        "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }
    /// <summary>
    /// Muestra una página de categorías
    /// </summary>
    private void MostrarPaginaCategorias()
    {
      // The panel is hidden while many buttons change, then shown and refreshed once.
      pnlCategorias.Visible = false;

      // Rows from (page - 1) * perPage up to page * perPage are shown, capped at the row count.
      // For example, page 2 with 21 per page and 30 rows shows rows 21 to 29 on 9 buttons.
      int intIndAux = (paginaCategoriasActual - 1) * intCantidadCategoriasMostrables,
          intFinal = intIndAux + intCantidadCategoriasMostrables;
      if (intFinal > dtbCategorias.Rows.Count)
      {
        intFinal = dtbCategorias.Rows.Count;
      }

      #region ButtonImage
      int intControlActual = 0;
      intIndAux = (paginaCategoriasActual - 1) * intCantidadCategoriasMostrables;
      for (; intIndAux < intFinal; intIndAux++)
      {
        // Buttons are reused by position, starting at 0, so flpCategorias must already hold at
        // least intCantidadCategoriasMostrables controls. Buttons past the filled ones are not
        // touched here; callers clear them first.
        ImageButton ctlUno = (ImageButton)flpCategorias.Controls[intControlActual];
        if (Settings.Default.blMostrarTextoCategoria)
        {
          ctlUno.LabelVisible = true;
          // Column 0 of the category row is the visible name, and column 1 is the id kept in Tag.
          ctlUno.LabelText = dtbCategorias.Rows[intIndAux].ItemArray[0].ToString();
        }
        else
        {
          ctlUno.Text = "";
          ctlUno.LabelVisible = false;
        }
        ctlUno.Tag = dtbCategorias.Rows[intIndAux].ItemArray[1].ToString();
        // Limpiamos la imágen, el evento cargará la nueva imágen
        ctlUno.ButtonImage = null;
        ctlUno.Visible = true;
        intControlActual++;
      }
      #endregion

      pnlCategorias.Visible = true;
      pnlCategorias.Refresh();

      if (Settings.Default.blMostrarImagenesCategoria)
      {
        // Images load on a background thread so the grid appears before the pictures arrive.
        Thread t1 = new Thread(categoriasImages) { IsBackground = true };
        t1.Start();
      }
    }
    /// <summary>       
    /// Calcula la paginación
    /// </summary>
    private void calcularPaginacionCategorias()
    {
      // Every new list goes back to page 1. The page count is count / perPage + 1 using integer
      // division; for example, 30 rows at 21 per page gives 2.
      paginaCategoriasActual = 1;
      paginaCategoriasMaximas = dtbCategorias.Rows.Count / intCantidadCategoriasMostrables;
      paginaCategoriasMaximas++;

      lblPaginadoCategorias.Text = paginaCategoriasActual.ToString() + " / " + paginaCategoriasMaximas.ToString();
    }
    /// <summary>       
    /// Actualiza la paginación
    /// </summary>
    private void actualizarPaginadorCategorias()
    {
      lblPaginadoCategorias.Text = paginaCategoriasActual.ToString() + " / " + paginaCategoriasMaximas.ToString();
    }
    /// <summary>
    /// Evento que es llamado cuando se produce un click sobre una categoria
    /// De forma automática, lanzará el evento producto para cargar productos
    /// </summary>
    private void btnCategoria_Click(object sender, EventArgs e)
    {
      // The button's Tag holds the category id set by MostrarPaginaCategorias.
      ImageButton A = ((ImageButton)sender);
      strIdCategoriaPulsada = A.Tag.ToString();

      if (!CValidations.isVoid(strIdCategoriaPulsada))
      {
        // Loads the products of the clicked category, then replaces the grid with its
        // subcategories, or with its own level if it has none.
        productos(strIdCategoriaPulsada);
        categorias(strIdCategoriaPulsada);
      }
      focusBuscador();
    }
    /// <summary>
    /// Evento que elimina todas las categorias mostradas
    /// </summary>
    private void clearCategorias()
    {
      // Hides the buttons and clears their image and label but keeps their Tag; categoriasImages
      // skips hidden buttons, so old ids there are ignored.
      flpCategorias.Visible = false; // Para evitar redibujado
      foreach (Control A in flpCategorias.Controls)
      {
        ImageButton ctlBoton = (ImageButton)A;
        ctlBoton.ButtonImage = null;
        ctlBoton.Visible = false;
        ctlBoton.LabelText = "";
      }
      flpCategorias.Visible = true;
    }
    /// <summary>
    /// Evento que elimina todas los productos mostrados
    /// </summary>
    private void clearProductos()
    {
      // Unlike categories, product buttons also get their Tag reset to an empty string.
      flpListaProductos.Visible = false; // Para evitar redibujado
      foreach (Control A in flpListaProductos.Controls)
      {
        ComplexButton ctlBoton = (ComplexButton)A;
        ctlBoton.ButtonImage = null;
        ctlBoton.Visible = false;
        ctlBoton.LabelText = "";
        ctlBoton.Tag = "";
      }
      flpListaProductos.Visible = true;
    }
    /// <summary>
    /// Evento que muestra las imagenes de las categorias
    /// </summary>
    private void categoriasImages()
    {
      // Runs on a worker thread, so every read or write of a control goes through Invoke; the
      // control list is copied to an array on the UI thread first.
      Control[] controles = (Control[])this.Invoke(new Func<Control[]>(() => flpCategorias.Controls.Cast<Control>().ToArray()));
      foreach (Control A in controles)
      {
        ImageButton ctlActual = (ImageButton)A;
        string strTag = (string)this.Invoke(new Func<string>(() => (ctlActual.Tag != null && ctlActual.Visible) ? ctlActual.Tag.ToString() : ""));
        // Only visible buttons whose id is above 1 get an image. The image is fetched outside
        // Invoke, so the UI thread is not blocked while it loads.
        if (strTag != "" && Convert.ToInt32(strTag) > 1)
        {
          Image imgCat = CImage.GetImageCategoriasTPV(strTag, CImagesType.CATEGORY_TPV, false, "0");
          this.Invoke(new Action(() =>
          {
            // If the user has paged or changed level since the fetch began, the button's Tag no
            // longer matches and the fetched image is dropped.
            if (ctlActual.Tag == null || ctlActual.Tag.ToString() != strTag)
            {
              return;
            }
            if (imgCat != null)
            {
              ctlActual.ButtonImage = imgCat;
            }
            else
            {
              ctlActual.ButtonImage = null;
            }
          }));
        }
      }
    }
    /// <summary>
    /// Evento que sube la paginacion de categorías
    /// </summary>
    private void btnSubirCategorias_Click(object sender, EventArgs e)
    {
      // The page never goes below 1, but the grid is redrawn even when the page does not change.
      if (paginaCategoriasActual - 1 > 0)
      {
        paginaCategoriasActual--;
      }
      clearCategorias();
      MostrarPaginaCategorias();
      actualizarPaginadorCategorias();
      focusBuscador();
    }
    /// <summary>
    /// Evento que baja la paginacion de categorías
    /// </summary>
    private void btnBajarCategorias_Click(object sender, EventArgs e)
    {
      // The page never passes paginaCategoriasMaximas.
      if (paginaCategoriasActual + 1 <= paginaCategoriasMaximas)
      {
        paginaCategoriasActual++;
      }
      clearCategorias();
      MostrarPaginaCategorias();
      actualizarPaginadorCategorias();
      focusBuscador();
    }
    /// <summary>
    /// Evento que sube a la categoria superior
    /// </summary>
    private void btnSubir_Click(object sender, EventArgs e)
    {
      // Moves one level up from the last category opened through categorias, loading both its
      // categories and products. It stops when the parent equals the parent of the root.
      if ((strIdCategoryAnterior != null) && (strIdCategoryAnterior.Length > 0))
      {
        string aux = obCategorias.getParent(strIdCategoryAnterior);
        string root = obCategorias.getParent(obCategorias.getRoot());

        if (aux != root)
        {
          clearCategorias();
          categorias(aux);
          cargarProductosCategory(aux);
          strIdCategoriaPulsada = aux;
        }
      }
      focusBuscador();
    }

    private void btnInicio_Click(object sender, EventArgs e)
    {
      // Goes back to the top-level categories and shows the products of the root category.
      clearCategorias();
      categorias("");
      cargarProductosCategory(obCategorias.getRoot());
      focusBuscador();
    }
    /// <summary>
    /// Evento que reduce el área de categorías
    /// </summary>
    private void btnCategoriaUno_Click(object sender, EventArgs e)
    {
      // Cambiamos de modo de visualización
      if (tlpProductosYCategorias.RowStyles[0].Height > 200)
      {
        // Shrinks the category row and the matching layout row by 108 pixels each. The counts are
        // then recalculated from the new sizes, and both grids are reloaded for the selected
        // category.
        tlpCategorias.RowStyles[1].Height -= 108;
        tlpProductosYCategorias.RowStyles[0].Height -= 108;

        Refresh();
        CalcularCantidadProductosMostrables();
        CalcularCantidadCategoriasMostrables();
        categorias(strIdCategoriaPulsada);
        productos(strIdCategoriaPulsada);
      }
    }

    private void btnCategoriaDos_Click(object sender, EventArgs e)
    {
      // The reverse of the shrink: both rows grow by 108 pixels when the layout row is under 200.
      if (tlpProductosYCategorias.RowStyles[0].Height < 200)
      {
        tlpCategorias.RowStyles[1].Height += 108;
        tlpProductosYCategorias.RowStyles[0].Height += 108;

        Refresh();
        CalcularCantidadProductosMostrables();
        CalcularCantidadCategoriasMostrables();
        categorias(strIdCategoriaPulsada);
        productos(strIdCategoriaPulsada);
      }
    }
    #region StockMostrar/Agotados
    private void btnOcultarStock_Click(object sender, EventArgs e)
    {
      // Toggles the setting; the button then shows the action its next press will take. The change
      // is not saved here, and both grids are rebuilt from strIdCategoryAnterior.
      if (Settings.Default.blMostrarStockEnProducto)
      {
        Settings.Default.blMostrarStockEnProducto = false;
        btnOcultarStock.Text = PerformTranslate("TPV_MOSTRAR_STOCK_BOTON");// "Mostrar stock";
      }
      else
      {
        Settings.Default.blMostrarStockEnProducto = true;
        btnOcultarStock.Text = PerformTranslate("TPV_OCULTAR_STOCK_BOTON");// "Ocultar stock";
      }
      CalcularCantidadProductosMostrables();
      CalcularCantidadCategoriasMostrables();
      categorias(strIdCategoryAnterior);
      productos(strIdCategoryAnterior);

    }

    private void btnMostrarAgotados_Click(object sender, EventArgs e)
    {
      // Works the same way as the stock toggle, but for products with no stock.
      if (Settings.Default.blMostrarProductosSinStock)
      {
        Settings.Default.blMostrarProductosSinStock = false;
        btnMostrarAgotados.Text = PerformTranslate("TPV_MOSTRAR_AGOTADOS_BOTON");// "Mostrar agotados";
      }
      else
      {
        Settings.Default.blMostrarProductosSinStock = true;
        btnMostrarAgotados.Text = PerformTranslate("TPV_OCULTAR_AGOTADOS_BOTON");// "Ocultar agotados";
      }
      CalcularCantidadProductosMostrables();
      CalcularCantidadCategoriasMostrables();
      categorias(strIdCategoryAnterior);
      productos(strIdCategoryAnterior);
    }
    #endregion
    #endregion

    #region Botones de Productos

    /// <summary>
    /// Calcula cuantos productos se pueden mostrar
    /// </summary>
    private void CalcularCantidadProductosMostrables()
    {
      // The variable intAlturaFlpProductos holds the number of columns. For example, a 614-pixel
      // wide panel gives 600 / 150 = 4 columns, a 450-pixel high panel gives 400 / 100 = 4 rows,
      // so 16 buttons.
      int intAlturaPanel = pnlProductos.Height - 50, intAnchoPanel = pnlProductos.Width - 14, intAlturaFlpProductos = 0;

      intAlturaFlpProductos = Math.Abs(intAnchoPanel / complexButton1.ButtonWidth);

      intCantidadProductosMostrables = intAlturaFlpProductos * Math.Abs(intAlturaPanel / complexButton1.ButtonHeight);
    }

    private void cargarProductosCategory(string strCategoria = "0")
    {

      // "0", also the default, means the root category from obCategorias.getRoot.
      if ((strCategoria == "0"))
      {
        strCategoria = obCategorias.getRoot();
      }

      // Products are loaded only when the resolved id is not void.
      if (!CValidations.isVoid(strCategoria))
      {
        productos(strCategoria);
      }

    }
    #endregion

  }
}
