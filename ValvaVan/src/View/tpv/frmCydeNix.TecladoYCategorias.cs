/*
 * Prepares the sales terminal form and handles its touch input. On start-up it translates captions
 * and tooltips, checks the database schema and creates any missing tables or columns, and builds
 * the top toolbar. The on-screen keypad either sends keystrokes into the search box or appends
 * them to a string buffer, depending on blBuscador. Category buttons are filled a page at a time.
 * Paging depends on shared fields: dtbCategorias, paginaCategoriasActual, paginaCategoriasMaximas
 * and intCantidadCategoriasMostrables. CalcularCantidadCategoriasMostrables must therefore run
 * before calcularPaginacionCategorias, which divides by the count it produces. Category images
 * load on a background thread that reaches every control through Invoke.
 */
#region Librerias utilizadas

using Velvavan;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Model.DAO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid.Style;
using Nevron.UI;
using Nevron.UI.WinForm.Controls;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ValvaVan.View.Tpv;
#endregion

namespace ValvaVan.View.Tpv
{
    /// <summary>Formulario que contiene la carga de los datos necesarios para hacer una venta. Es un frm <see cref="SharedServices.Core.Classes.FormBase" /></summary>
    public partial class frmCydeNix : FormBase
    {
        /// <summary>
        /// Translates the form's captions, sets the tooltips of the customer, voucher,
        /// default-customer, ticket-without-sale, change-customer and points buttons, and resets
        /// the previous-ticket amount labels.
        /// </summary>
        private void traducciones()
        {
            this.TranslateForm(this);
            tlpSincronizar.SetToolTip(btnCrearCliente, PerformTranslate("CLI_NUEVO_CLI"));
            tlpSincronizar.SetToolTip(btnVales, PerformTranslate("MOSTRAR_VALES"));
            tlpSincronizar.SetToolTip(btnClientePredeterminado, PerformTranslate("TPV_CLIENTE_PREDETERMINADO"));
            tlpSincronizar.SetToolTip(btnImprimeSinVenta, PerformTranslate("PED_IMPRIMIR_TICKET_SIN_VENTA"));
            tlpSincronizar.SetToolTip(btnCambiarCliente, PerformTranslate("TPV_SELECCIONAR_CLIENTE_AUX"));
            tlpSincronizar.SetToolTip(btnCanjearPuntos, PerformTranslate("CONSUMIR_PUNTOS"));
            // The off caption is built from whatever OnText holds at this moment, so this line
            // must stay after anything that sets OnText.
            swcImp.OffText = "NO " + swcImp.OnText;
            // The three previous-ticket labels start at a zero amount, formatted the same way real
            // amounts are formatted by Tools.displayPrice.
            lblTicketAnteriorCambioCantidad.Text = Tools.displayPrice(0, true, true);
            lblTpvEntregadoTicketAnteriorCantidad.Text = Tools.displayPrice(0, true, true);
            lblTotalTicketAnteriorCantidad.Text = Tools.displayPrice(0, true, true);
        }
        /// <summary>
        /// Se encarga de crear las tablas necesarias utilizadas por el TPV
        /// </summary>
        private void crearTablas()
        {
            // Brings the database up to the shape the terminal needs. Each table is created only
            // when its DAO reports that it is missing, and each column is added only when
            // INFORMATION_SCHEMA does not list it, so this can run on every start without touching
            // what already exists.
            obCobrosACuenta.crearTablas();

            ps_sellerDAO ps_seller = new ps_sellerDAO();
            if (!ps_seller.exist())
            {
                ps_seller.create();
            }

            // Table names are the configured prefix followed by a fixed suffix. A null or empty
            // result here means tpv_temp_ticket has no id_seller column yet.
            DataTable dtsColumns = ObConsultar.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = '" + Properties.Settings.Default.strBDPrefix + "tpv_temp_ticket' and column_name = 'id_seller'");
            if (dtsColumns.Rows == null || dtsColumns.Rows.Count == 0)
            {
                try
                {
                    // Adds id_seller after tipo_iva and replaces the primary key with
                    // (id_linea,id_seller), so the same line number can exist once per seller. If
                    // the ALTER throws for any reason, the exception is swallowed and
                    // Ob_tpv_temp_ticketDAO.create() is called instead.
                    ObConsultar.ejecutarMainSQL("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_temp_ticket ADD COLUMN id_seller int(11) NOT NULL AFTER tipo_iva, DROP PRIMARY KEY, ADD PRIMARY KEY(id_linea,id_seller)");
                }
                catch
                {
                    Ob_tpv_temp_ticketDAO.create();
                }

            }
            // Comprobamos si la tabla del recargo de equivalencia existe, si existe activaremos la columna de recargo de equivalencia en cada producto
            DataTable dtbRecargoEquivalencia = ObConsultar.ejecutarMainSQL("select table_name from INFORMATION_SCHEMA.tables where table_name = '" + Properties.Settings.Default.strBDPrefix + "surchage_eq'or table_name = '" + Properties.Settings.Default.strBDPrefix + "idxrrecargoe_order'");
            // The flag is saved as true when either of the two surcharge tables exists, and as
            // false otherwise. Settings.Save persists it for later runs.
            if (dtbRecargoEquivalencia.Rows != null && dtbRecargoEquivalencia.Rows.Count > 0)
            {
                Properties.Settings.Default.blRecargoEquivalencia = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.blRecargoEquivalencia = false;
                Properties.Settings.Default.Save();
            }
            // A table alone is not enough: the flag stays true only if blRecargoEq is also set.
            // For example, if a table exists but blRecargoEq is false, the flag is first saved as
            // true and then saved again as false.
            if (Properties.Settings.Default.blRecargoEquivalencia == true && Properties.Settings.Default.blRecargoEq == false)
            {
                Properties.Settings.Default.blRecargoEquivalencia = false;
                Properties.Settings.Default.Save();
            }

            #region AGREGAR TABLAS A LA BASE DE DATOS DEL INNOVA TPV

            ps_seller_historyDAO ps_seller_history = new ps_seller_historyDAO();
            if (!ps_seller_history.exists())
            {
                ps_seller_history.create();
            }

            //ps_innova_rates_price
            ps_innova_rates_priceDAO ps_innova_rates_price = new ps_innova_rates_priceDAO();
            if (!ps_innova_rates_price.exists())
            {
                ps_innova_rates_price.create();
            }

            //ps_innova_rates_description
            ps_innova_rates_descriptionDAO ps_innova_rates_description = new ps_innova_rates_descriptionDAO();
            if (!ps_innova_rates_description.exists())
            {
                ps_innova_rates_description.create();
            }
            else
            {
                // An existing rates description table is checked for the global_rate column, and
                // alterTable runs only when that column is absent.
                DataTable dtbInnovaRateDescriptionColumns = ObConsultar.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = '" + Properties.Settings.Default.strBDPrefix + "innova_rates_description' and column_name = 'global_rate'");
                if (dtbInnovaRateDescriptionColumns.Rows.Count == 0)
                {
                    ps_innova_rates_description.alterTable();
                }
            }

            //ps_innova_rates_group
            ps_innova_rates_groupDAO ps_innova_rates_group = new ps_innova_rates_groupDAO();
            if (!ps_innova_rates_group.exists())
            {
                ps_innova_rates_group.create();
            }

            #region ps_deluxetracking
            ps_deluxetrackingDAO ps_deluxetracking = new ps_deluxetrackingDAO();
            if (!ps_deluxetracking.exist())
            {
                ps_deluxetracking.create();
            }
            #endregion

            #region ps_customer_extra_info
            ps_customer_extra_info ps_customer_extra_info = new ps_customer_extra_info();
            if (!ps_customer_extra_info.exists())
            {
                ps_customer_extra_info.create();
            }
            #endregion

            #region ps_in_bank_account

            ps_in_bank_accountDAO ps_in_bank_account = new ps_in_bank_accountDAO();
            //comprobamos si la tabla existe
            //si existe comprobamos que la columna "iban_country_code" sea de tipo varchar
            //si no es de tipo varchar, ejecutamos el alterTable
            if (ps_in_bank_account.exist())
            {
                // Reads the SQL data type of iban_country_code. Rows[0] is read without a count
                // check, so this relies on the column existing whenever the table exists. Any type
                // other than exactly "varchar" triggers alterTable.
                DataTable dtb = ObConsultar.ejecutarMainSQL("select DATA_TYPE from INFORMATION_SCHEMA.columns where table_name = '" + Properties.Settings.Default.strBDPrefix + "in_bank_account' and column_name = 'iban_country_code'");

                if (dtb.Rows[0][0].ToString() != "varchar")
                {
                    ps_in_bank_account.alterTable();
                }
            }

            #endregion

            #region ps_in_serials
            ps_in_serialsDAO ps_in_serials = new ps_in_serialsDAO();
            if (!ps_in_serials.exist())
            {
                ps_in_serials.create();
            }
            #endregion
            #endregion
            #region AGREGAR COLUMNAS A LAS TABLAS DEL INNOVA TPV

            #region tpv_temp_ticket (product_id,discount_code,reduction_product)
            // Unlike the other column checks, this one calls alterTable only when Rows is non-null
            // and empty, and it has no create fallback.
            DataTable dtbProductId = ObConsultar.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = '" + Properties.Settings.Default.strBDPrefix + "tpv_temp_ticket' and column_name = 'product_id'");
            if (dtbProductId.Rows != null && dtbProductId.Rows.Count == 0)
            {
                Ob_tpv_temp_ticketDAO.alterTable();
            }


            DataTable dtbDiscountCode = ObConsultar.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = '" + Properties.Settings.Default.strBDPrefix + "tpv_temp_ticket' and column_name = 'discount_code'");
            if (dtbDiscountCode.Rows == null || dtbDiscountCode.Rows.Count == 0)
            {
                try
                {
                    // discount_code is added as a NOT NULL varchar(254) with no default. As above,
                    // a failed ALTER falls back to creating the table through the DAO.
                    ObConsultar.ejecutarMainSQL("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_temp_ticket ADD COLUMN `discount_code` varchar(254) NOT NULL");
                }
                catch
                {
                    Ob_tpv_temp_ticketDAO.create();
                }
            }

            DataTable dtbReductionProduct = ObConsultar.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = '" + Properties.Settings.Default.strBDPrefix + "tpv_temp_ticket' and column_name = 'reduction_product'");
            if (dtbReductionProduct.Rows == null || dtbReductionProduct.Rows.Count == 0)
            {
                try
                {
                    // The DEFAULT '0' gives every row already in the table a value of 0 for
                    // reduction_product when the column is added.
                    ObConsultar.ejecutarMainSQL("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_temp_ticket ADD COLUMN `reduction_product` int(10) NOT NULL DEFAULT '0'");
                }
                catch
                {
                    Ob_tpv_temp_ticketDAO.create();
                }
            }
            #endregion

            #endregion
        }
        /// <summary>
        /// Relies on tsbCambiarEmpleado having been created by botonesAuxiliares. The label shows
        /// the translated caption followed by the employee name stored in settings.
        /// </summary>
        private void cargarEmpleado()
        {
            tsbCambiarEmpleado.Text = PerformTranslate("TPV_CAMBIAR_EMPLEADO") + " : " + Properties.Settings.Default.strNombreEmpleado;
        }
        /// <summary>
        /// Shows the translated customer caption followed by the given name, for example "Cliente:
        /// " and then the name.
        /// </summary>
        private void nombreCliente(string strNombre)
        {
            lblNombreCliente.Text = PerformTranslate("TPV_CLIENTE") + ": " + strNombre;
        }
        /// <summary>
        /// Cada segundo actualiza la fecha y la hora en el formulario
        /// </summary>
        private void tmrSegundo_Tick(object sender, EventArgs e)
        {
            // tsbFecha is the toolbar label created in botonesAuxiliares, so this handler relies
            // on that method having already run.
            tsbFecha.Text = CTime.toMysqlDateTime(DateTime.Now);
        }
        /// <summary>
        /// Creates the toolbar labels and separators and adds them to mbcSup.tspHerramientasSup.
        /// Which items are added depends on Tools.desarrolloPersonalizado() and on the
        /// inactivity-lock setting.
        /// </summary>
        private void botonesAuxiliares()
        {
            tsbNotification = new ToolStripButton();
            this.tsbNotification.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tsbNotification.Name = "Desarrollos personalizados";
            this.tsbNotification.Text = PerformTranslate("CLI_PERSONALIZADO");
            this.tsbNotification.Height = 157;
            this.tsbNotification.Width = 80;
            this.tsbNotification.AutoSize = false;
            // Image.FromFile resolves this relative path against the process's current working
            // directory, not against the executable's folder.
            this.tsbNotification.Image = Image.FromFile(@"View/img/ventas32.png");
            this.tsbNotification.Click += new System.EventHandler(btnNotificacion);


            tsbPersonalizado = new ToolStripLabel();
            this.tsbPersonalizado.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbPersonalizado.Name = "Desarrollos personalizados";
            this.tsbPersonalizado.Size = new System.Drawing.Size(157, 16);
            this.tsbPersonalizado.Text = PerformTranslate("CLI_PERSONALIZADO");
            tsbPersonalizado.Click += new EventHandler(btnMenusPersonalizados);


            tsbOpcionesConfiguracion = new ToolStripLabel();
            this.tsbOpcionesConfiguracion.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbOpcionesConfiguracion.Name = "tsbOpcionesConfiguracion";
            this.tsbOpcionesConfiguracion.Size = new System.Drawing.Size(157, 16);
            this.tsbOpcionesConfiguracion.Text = PerformTranslate("TPV_OPCIONES");
            this.tsbOpcionesConfiguracion.Click += new System.EventHandler(btnOpciones_Click);



            ToolStripSeparator tsbSeparador = new System.Windows.Forms.ToolStripSeparator();
            tsbSeparador.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tsbSeparador.Name = "tsbSeparador";
            tsbSeparador.BackColor = Color.White;


            ToolStripSeparator tsbSeparador2 = new System.Windows.Forms.ToolStripSeparator();
            tsbSeparador2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tsbSeparador2.Name = "tsbSeparador2";
            tsbSeparador2.BackColor = Color.White;

            ToolStripSeparator tsbSeparador3 = new System.Windows.Forms.ToolStripSeparator();
            tsbSeparador3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tsbSeparador3.Name = "tsbSeparador3";
            tsbSeparador3.BackColor = Color.White;

            ToolStripSeparator tsbSeparador4 = new System.Windows.Forms.ToolStripSeparator();
            tsbSeparador4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tsbSeparador4.Name = "tsbSeparador";
            tsbSeparador4.BackColor = Color.White;

            ToolStripSeparator tsbSeparador5 = new System.Windows.Forms.ToolStripSeparator();
            tsbSeparador5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tsbSeparador5.Name = "tsbSeparador";
            tsbSeparador5.BackColor = Color.White;


            tsbCambiarEmpleado = new ToolStripLabel();
            this.tsbCambiarEmpleado.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbCambiarEmpleado.Name = "tsbCambiarEmpleado";
            this.tsbCambiarEmpleado.Size = new System.Drawing.Size(157, 16);
            this.tsbCambiarEmpleado.Text = PerformTranslate("TPV_CAMBIAR_EMPLEADO");
            tsbCambiarEmpleado.Click += new EventHandler(lblCambiarEmpleado_Click);

            tsbBloqueoInactividad = new ToolStripLabel();
            this.tsbBloqueoInactividad.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbBloqueoInactividad.Name = "tsbBloqueoInactividad";
            this.tsbBloqueoInactividad.Size = new System.Drawing.Size(157, 16);
            tsbBloqueoInactividad.Click += new EventHandler(tsbBloqueoInactividad_Click);

            tsbFecha = new ToolStripLabel();
            this.tsbFecha.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbFecha.Name = "tsbCambiarEmpleado";
            this.tsbFecha.Size = new System.Drawing.Size(157, 16);
            this.tsbFecha.Text = PerformTranslate("TPV_FECHA");

            tsbTicket = new ToolStripLabel();
            this.tsbTicket.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbTicket.Name = "tsbCambiarEmpleado";
            this.tsbTicket.Size = new System.Drawing.Size(157, 16);
            this.tsbTicket.Text = PerformTranslate("TPV_TICKET");
            tsbTicket.Click += new EventHandler(lblTicket_Click);

            // GetShopAndWarehouseName returns the shop name at index 0 and the warehouse name at
            // index 1. The label joins them with a comma.
            string tiendaDesc = "";
            string almacenDesc = "";
            string[] arrShopWarehouse = new string[2];
            arrShopWarehouse = COperations.GetShopAndWarehouseName(obTPV.Id_shop, obTPV.Id_warehouse);
            tiendaDesc = arrShopWarehouse[0];
            almacenDesc = arrShopWarehouse[1];

            tsbInfoTiendaYAlmacen = new ToolStripLabel();
            this.tsbInfoTiendaYAlmacen.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbInfoTiendaYAlmacen.Name = "tsbInfoTiendaYAlmacen";
            this.tsbInfoTiendaYAlmacen.Size = new System.Drawing.Size(250, 16);
            this.tsbInfoTiendaYAlmacen.Text = tiendaDesc + "," + almacenDesc;
            this.tsbInfoTiendaYAlmacen.ForeColor = Color.White;

            // Clicking the shop and warehouse label runs the same handler as clicking the ticket
            // label.
            tsbInfoTiendaYAlmacen.Click += new EventHandler(lblTicket_Click);
            // The custom-development label is added only when Tools.desarrolloPersonalizado()
            // returns true.
            if (Tools.desarrolloPersonalizado())
            {
                mbcSup.tspHerramientasSup.Items.Add(tsbSeparador5);
                mbcSup.tspHerramientasSup.Items.Add(tsbPersonalizado);
                mbcSup.tspHerramientasSup.Items.Add(tsbSeparador5);
            }

            mbcSup.tspHerramientasSup.Items.Add(tsbOpcionesConfiguracion);

            mbcSup.tspHerramientasSup.Items.Add(tsbSeparador);

            // The lock label and its separator are added only when the blBloquearInactividad
            // setting is on.
            if (ValvaVan.Properties.Settings.Default.blBloquearInactividad)
            {
                mbcSup.tspHerramientasSup.Items.Add(tsbBloqueoInactividad);
                mbcSup.tspHerramientasSup.Items.Add(tsbSeparador4);
            }
            mbcSup.tspHerramientasSup.Items.Add(tsbCambiarEmpleado);
            mbcSup.tspHerramientasSup.Items.Add(tsbSeparador2);
            mbcSup.tspHerramientasSup.Items.Add(tsbFecha);
            mbcSup.tspHerramientasSup.Items.Add(tsbSeparador3);
            mbcSup.tspHerramientasSup.Items.Add(tsbTicket);
            mbcSup.tspHerramientasSup.Items.Add(tsbSeparador3);
            mbcSup.tspHerramientasSup.Items.Add(tsbInfoTiendaYAlmacen);
            // With RightToLeft.Yes the strip lays its items out from the right edge. The first
            // items added therefore sit furthest right, and the shop and warehouse label ends up
            // leftmost.
            mbcSup.tspHerramientasSup.RightToLeft = RightToLeft.Yes;
        }
        /// <summary>
        /// _timer is stopped while the access form is open through Tools.abrirModal and started
        /// again once that call returns.
        /// </summary>
        private void tsbBloqueoInactividad_Click(object sender, EventArgs e)
        {
            _timer.Stop();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new frmModalAcceso(ValvaVan.Properties.Settings.Default.strNombreEmpleado));
            _timer.Start();
        }
        /// <summary>
        /// Every keypad digit handler follows the same two paths. When blBuscador is true, the
        /// search box is given focus first, because SendKeys types into whichever control is
        /// active. Otherwise the character is appended to strBufferActual.
        /// </summary>
        private void btnComa_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                // The separator comes from the current culture, so under a culture whose separator
                // is a comma, pressing 1, the separator and 5 produces "1,5".
                System.Windows.Forms.SendKeys.Send(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
            else
            {
                strBufferActual = strBufferActual + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            }
        }
        /// <summary>
        /// Same routing as the decimal separator button, with the character "0".
        /// </summary>
        private void btnCero_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("0");
            }
            else
            {
                strBufferActual += "0";
            }
        }
        /// <summary>
        /// The digit handlers from here to btnNueve_Click differ only in the character they send or
        /// append.
        /// </summary>
        private void btnUno_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("1");
            }
            else
            {
                strBufferActual = strBufferActual + "1";
            }
        }
        private void btnDos_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("2");
            }
            else
            {
                strBufferActual = strBufferActual + "2";
            }
        }
        private void btnTres_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("3");
            }
            else
            {
                strBufferActual = strBufferActual + "3";
            }
        }
        private void btnCuatro_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("4");
            }
            else
            {
                strBufferActual = strBufferActual + "4";
            }
        }
        private void btnCinco_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("5");
            }
            else
            {
                strBufferActual = strBufferActual + "5";
            }
        }
        private void btnSeis_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("6");
            }
            else
            {
                strBufferActual = strBufferActual + "6";
            }
        }
        private void btnSiete_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("7");
            }
            else
            {
                strBufferActual = strBufferActual + "7";
            }
        }
        private void btnOcho_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("8");
            }
            else
            {
                strBufferActual = strBufferActual + "8";
            }
        }
        private void btnNueve_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("9");
            }
            else
            {
                strBufferActual = strBufferActual + "9";
            }
        }
        /// <summary>
        /// Runs whether or not blBuscador is set. Selecting the whole text before sending backspace
        /// erases everything in the search box, not just one character. The next line's quantity is
        /// then reset.
        /// </summary>
        private void btnAtras_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtBuscador.Text))
            {
                // When the search box is already empty, backspace deselects the ticket grid rows
                // instead.
                dgvTicket.ClearSelection();
            }
            if (!txtBuscador.Focused)
            {
                txtBuscador.Focus();
            }
            txtBuscador.SelectionStart = 0;
            txtBuscador.SelectionLength = txtBuscador.Text.Length;
            System.Windows.Forms.SendKeys.Send("{backspace}");
            resetearCantidadSiguienteLinea();
        }
        /// <summary>
        /// Enter is sent only in search mode; otherwise the press does nothing.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("{enter}");
            }
        }
        /// <summary>
        /// Sends "#" to the search box, and only in search mode.
        /// </summary>
        private void btnAsterisco_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!txtBuscador.Focused)
                {
                    txtBuscador.Focus();
                }
                System.Windows.Forms.SendKeys.Send("#");
            }
        }
        /// <summary>
        /// Starts quantity entry: blCantidad is set, the current search text is saved in
        /// textoAnteriorBuscador, and the box is cleared so the next digits typed are the quantity.
        /// </summary>
        private void btnQty_Click(object sender, EventArgs e)
        {
            if (!txtBuscador.Focused)
            {
                txtBuscador.Focus();
            }
            blCantidad = true;
            textoAnteriorBuscador = txtBuscador.Text;
            txtBuscador.Text = "";
        }
        /// <summary>
        /// Starts price entry and folds what was typed so far into textoAnteriorBuscador before
        /// clearing the box for the price digits.
        /// </summary>
        private void btnPrc_Click(object sender, EventArgs e)
        {
            if (!txtBuscador.Focused)
            {
                txtBuscador.Focus();
            }
            blPrecio = true;
            // If a quantity is being entered and the saved text has no "*" yet, the saved text is
            // combined with the current text. For example, saved "8412" and typed "3" become
            // "8412*3". Otherwise the saved text is replaced by the current text.
            if (blCantidad == true && !textoAnteriorBuscador.Contains("*"))
            {
                textoAnteriorBuscador = textoAnteriorBuscador + "*" + txtBuscador.Text;
            }
            else
            {
                textoAnteriorBuscador = txtBuscador.Text;
            }
            txtBuscador.Text = "";
        }
        /// <summary>
        /// Inserts "*" only when the search text does not already contain one, so at most one
        /// separator is typed. It also turns on both the price and quantity flags.
        /// </summary>
        private void btnMultiplicar_Click(object sender, EventArgs e)
        {
            if (blBuscador)
            {
                if (!(txtBuscador.Text.Contains("*")))
                {
                    if (!txtBuscador.Focused)
                    {
                        txtBuscador.Focus();
                    }
                    System.Windows.Forms.SendKeys.Send("*");
                    blPrecio = true;
                    blCantidad = true;
                }
            }
        }
        /// <summary>
        /// Computes how many category buttons fit in the grid. Columns are (width − 14) / button
        /// width and rows are (row-1 height − panel top margin) / button height, both by integer
        /// division. For example, a width of 734 with 120-pixel buttons gives 6 columns, and a
        /// height of 220 with margin 4 and 108-pixel buttons gives 2 rows, so 12 fit.
        /// calcularPaginacionCategorias divides by this value, so it must be positive.
        /// </summary>
        private void CalcularCantidadCategoriasMostrables()
        {
            int intAltoDisponibleCategorias = ((int)tlpCategorias.RowStyles[1].Height - this.flpCategorias.Margin.Top);
            int blAnchoNecesario = Math.Abs((this.tlpCategorias.Width - 14) / imageButton1.ButtonWidth);
            int intAltoNecesario = Math.Abs((intAltoDisponibleCategorias) / imageButton1.Height);
            intCantidadCategoriasMostrables = blAnchoNecesario * intAltoNecesario;
        }
        /// <summary>
        /// An empty id loads the top-level categories. Any other id loads that category's children,
        /// or, when it has none, the children of its parent. Any exception is caught and replaced
        /// by a generic message box.
        /// </summary>
        private void categorias(string strIdCategoria = "")
        {
            try
            {
                //Si en el Idcategoria llega vacío es porque debemos cargar la primera página.
                if (strIdCategoria.Length == 0)
                {
                    dtbCategorias = obCategorias.categoriasTPV();
                    clearCategorias();

                    calcularPaginacionCategorias();
                    //No mostramos ninguna página si no hay categorias por mostrar
                    if (dtbCategorias.Rows.Count > 0)
                    {
                        MostrarPaginaCategorias();
                    }
                }
                //Mostramos las categorias hijas
                else
                {
                    // The current list and strIdCategoryAnterior change only when children exist,
                    // so clicking a leaf category does not empty the grid.
                    DataTable dtbCategoriasHijas = obCategorias.categoriasTPV(strIdCategoria);
                    if (dtbCategoriasHijas.Rows.Count > 0)
                    {
                        dtbCategorias = dtbCategoriasHijas;
                        strIdCategoryAnterior = strIdCategoria;

                        clearCategorias();
                        calcularPaginacionCategorias();
                        MostrarPaginaCategorias();
                    }
                    else
                    {
                        //Si no tenemos categorias que mostrar, llamamos a la categoria padre
                        dtbCategorias = obCategorias.categoriasTPV(obCategorias.getParentTPV(strIdCategoria));
                        // Falling back to the parent keeps the leaf's siblings on screen. The
                        // leaf's own id is still recorded as the previous category, which
                        // btnSubir_Click later climbs from.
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
                MessageBox.Show("No se pudo llevar a cabo la operación solicitada por un error inesperado, inténtalo de nuevo. Si el error persiste, ponte en contacto con el centro de soporte. Gracias",
                    "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Fills buttons 0, 1, 2 and so on with the rows of the current page. Buttons are taken by
        /// position from flpCategorias.Controls, so the panel must hold at least
        /// intCantidadCategoriasMostrables ImageButtons. Column 0 supplies the label and column 1
        /// the id stored in Tag.
        /// </summary>
        private void MostrarPaginaCategorias()
        {
            pnlCategorias.Visible = false;

            // The page covers rows from (page − 1) × count up to that start plus count, with the
            // end capped at the row count. For example, page 2 with 12 per page and 15 rows shows
            // rows 12 to 14 on buttons 0 to 2.
            int intPaginaIn = (paginaCategoriasActual - 1) * intCantidadCategoriasMostrables;
            int intPaginaFin = intPaginaIn + intCantidadCategoriasMostrables;

            if (intPaginaFin > dtbCategorias.Rows.Count)
            {
                intPaginaFin = dtbCategorias.Rows.Count;
            }
            int i = 0; //Variable que representa el número del botón.
            intPaginaIn = (paginaCategoriasActual - 1) * intCantidadCategoriasMostrables;
            while (intPaginaIn < intPaginaFin)
            {
                //Según la configuracion a mostrar, mostramos los botones que hacen falta con las categorias correspondientes.
                ImageButton btnImageButton = (ImageButton)flpCategorias.Controls[i];
                if (Properties.Settings.Default.blMostrarTextoCategoria)
                {
                    btnImageButton.LabelVisible = true;
                    btnImageButton.LabelText = dtbCategorias.Rows[intPaginaIn].ItemArray[0].ToString();
                }
                else
                {
                    btnImageButton.Text = "";
                    btnImageButton.LabelVisible = false;
                }
                //Esto servirá posteriormente para cargar los productos.
                btnImageButton.Tag = dtbCategorias.Rows[intPaginaIn].ItemArray[1].ToString();
                // Images are cleared here and, when the setting is on, filled in afterwards by
                // categoriasImages so the page appears without waiting for them.
                btnImageButton.ButtonImage = null;
                btnImageButton.Visible = true;
                i++;
                ++intPaginaIn;
            }
            pnlCategorias.Visible = true;
            pnlCategorias.Refresh();

            // The loader runs as a background thread, so it does not keep the process alive after
            // the form closes.
            if (Properties.Settings.Default.blMostrarImagenesCategoria)
            {
                Thread processCategoriasImages = new Thread(categoriasImages);
                processCategoriasImages.IsBackground = true;
                processCategoriasImages.Start();
            }
        }
        /// <summary>
        /// Resets to page 1 and sets the page count to the rows divided by the page size, rounded
        /// up, with a minimum of 1. For example, 15 rows at 12 per page gives 1 remainder 3, so 2
        /// pages; 24 rows gives exactly 2; 0 rows gives 1, shown as "1 / 1".
        /// </summary>
        private void calcularPaginacionCategorias()
        {
            paginaCategoriasActual = 1;
            paginaCategoriasMaximas = (dtbCategorias.Rows.Count / intCantidadCategoriasMostrables);
            if (dtbCategorias.Rows.Count % intCantidadCategoriasMostrables != 0 || paginaCategoriasMaximas == 0)
            {
                paginaCategoriasMaximas += 1;//Ejemplo: si me sale 1.75 pasa a ser 2,lo que significa que si mostramos ocho categorias por página, vamos a tener un resto en la página 2, por eso le sumamos 1.
            }

            lblPaginadoCategorias.Text = paginaCategoriasActual.ToString() + " / " + paginaCategoriasMaximas.ToString();
        }
        /// <summary>
        /// Refreshes only the page label. paginaCategoriasMaximas is left as
        /// calcularPaginacionCategorias set it.
        /// </summary>
        private void actualizarPaginadorCategorias()
        {
            lblPaginadoCategorias.Text = paginaCategoriasActual.ToString() + " / " + paginaCategoriasMaximas.ToString();
        }
        /// <summary>
        /// The clicked button's Tag holds the category id written by MostrarPaginaCategorias.
        /// Products are loaded for that id before categorias() replaces the button list with its
        /// children or siblings.
        /// </summary>
        private void btnCategoria_Click(object sender, EventArgs e)
        {
            ImageButton ibtCaja = (ImageButton)sender;
            strIdCategoriaPulsada = ibtCaja.Tag.ToString();
            if (!CValidations.isVoid(strIdCategoriaPulsada))
            {
                productos(strIdCategoriaPulsada);
                categorias(strIdCategoriaPulsada);
            }
            focusBuscador();
        }
        /// <summary>
        /// Hides every category button and clears its image and label. Tag is left unchanged, which
        /// is why categoriasImages also checks Visible.
        /// </summary>
        private void clearCategorias()
        {
            flpCategorias.Visible = false;

            foreach (ImageButton item in flpCategorias.Controls)
            {
                item.ButtonImage = null;
                item.Visible = false;
                item.LabelText = "";
            }
            flpCategorias.Visible = true;
        }

        /// <summary>
        /// Unlike clearCategorias, this also blanks each product button's Tag.
        /// </summary>
        private void clearProductos()
        {
            flpListaProductos.Visible = false;

            foreach (ComplexButton item in flpListaProductos.Controls)
            {
                item.ButtonImage = null;
                item.Visible = false;
                item.LabelText = "";
                item.Tag = "";
            }
            flpListaProductos.Visible = true;
        }

        /// <summary>
        /// Carga las imagenes del grupo de categorías
        /// </summary>
        private void categoriasImages()
        {
            // Runs off the UI thread, so the button list, each Tag and each Visible flag are read
            // through Invoke.
            foreach (ImageButton item in (ImageButton[])this.Invoke(new Func<ImageButton[]>(() => flpCategorias.Controls.Cast<ImageButton>().ToArray())))
            {
                // Only visible buttons with a tag are considered. The tag is parsed as an integer,
                // and ids of 1 or below get no image.
                string strTag = (string)this.Invoke(new Func<string>(() => item.Tag != null && item.Visible ? item.Tag.ToString() : null));
                if (strTag != null && strTag != string.Empty && Convert.ToInt32(strTag) > 1)
                {
                    // The image is fetched on this background thread, so the UI stays responsive
                    // while it loads.
                    Image img = CImage.GetImageCategoriasTPV(strTag, CImagesType.CATEGORY_TPV);
                    // Before the image is assigned, the button's Tag is compared again. If the
                    // page changed during the fetch, the image is not placed on a button that now
                    // shows another category.
                    this.Invoke(new MethodInvoker(() => { if (item.Tag != null && item.Tag.ToString() == strTag) item.ButtonImage = img; }));
                }
            }
        }
        /// <summary>
        /// The page never goes below 1. The page is redrawn even when it was already the first.
        /// </summary>
        private void btnSubirCategorias_Click(object sender, EventArgs e)
        {
            if (paginaCategoriasActual - 1 > 0)
            {
                paginaCategoriasActual--;
            }
            //Limpiamos los botones y mostramos solo la página actual
            clearCategorias();
            MostrarPaginaCategorias();
            actualizarPaginadorCategorias();

            focusBuscador();
        }
        /// <summary>
        /// The page never goes past paginaCategoriasMaximas. At the last page the same page is
        /// simply redrawn.
        /// </summary>
        private void btnBajarCategorias_Click(object sender, EventArgs e)
        {
            if (paginaCategoriasActual + 1 <= paginaCategoriasMaximas)
            {
                paginaCategoriasActual++;
            }
            //Limpiamos los botones y mostramos solo la página actual
            clearCategorias();
            MostrarPaginaCategorias();
            actualizarPaginadorCategorias();

            focusBuscador();
        }
        /// <summary>
        /// Climbs from the last category recorded by categorias(). Nothing happens when that parent
        /// equals the parent of the root, so the view never goes above the top level.
        /// strIdCategoriaPulsada is updated so that resizing reloads the parent.
        /// </summary>
        private void btnSubir_Click(object sender, EventArgs e)
        {
            if (strIdCategoryAnterior != null && strIdCategoryAnterior.Length > 0)
            {
                string IdCategoryPadre = obCategorias.getParent(strIdCategoryAnterior);

                string idRoot = obCategorias.getParent(obCategorias.getRoot());
                if (IdCategoryPadre != idRoot) //la categoria padre no es la Full
                {
                    clearCategorias();
                    categorias(IdCategoryPadre);
                    cargarProductosCategory(IdCategoryPadre);
                    strIdCategoriaPulsada = IdCategoryPadre;
                }
            }

            focusBuscador();
        }
        /// <summary>
        /// Shows the top-level categories and the products of the root category.
        /// </summary>
        private void btnInicio_Click(object sender, EventArgs e)
        {
            clearCategorias();
            categorias();
            cargarProductosCategory(obCategorias.getRoot());
            focusBuscador();
        }
        /// <summary>
        /// Shrinks the category area by 108 pixels, but only while the top row is taller than 200.
        /// Both counts are recalculated from the new sizes before categories and products are
        /// reloaded for the last pressed category, because paging depends on those counts.
        /// </summary>
        private void btnCategoriaUno_Click(object sender, EventArgs e)
        {
            if (tlpProductosYCategorias.RowStyles[0].Height > 200)
            {
                tlpCategorias.RowStyles[1].Height -= 108;
                tlpProductosYCategorias.RowStyles[0].Height -= 108;
                this.Refresh();
                CalcularCantidadProductosMostrables();
                CalcularCantidadCategoriasMostrables();
                categorias(strIdCategoriaPulsada);
                productos(strIdCategoriaPulsada);
            }
        }
        /// <summary>
        /// Enlarges the category area by 108 pixels while the top row is shorter than 200, then
        /// recalculates and reloads in the same order as btnCategoriaUno_Click.
        /// </summary>
        private void btnCategoriaDos_Click(object sender, EventArgs e)
        {
            if (tlpProductosYCategorias.RowStyles[0].Height < 200)
            {
                tlpCategorias.RowStyles[1].Height += 108;
                tlpProductosYCategorias.RowStyles[0].Height += 108;
                this.Refresh();
                CalcularCantidadProductosMostrables();
                CalcularCantidadCategoriasMostrables();
                categorias(strIdCategoriaPulsada);
                productos(strIdCategoriaPulsada);
            }
        }

    }
}
